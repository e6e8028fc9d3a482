namespace VpxClient.ImageCustomization {
public class WzCustomizeSelectOS : VpxClient.TocWizard.TocWzPage { } }
