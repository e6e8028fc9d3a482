namespace VpxClient.VMConfig.HWzInternals.CdRom {

   /// <summary>
   /// All the stuff that base classes should be sharing for
   /// CD-ROM.Device node.  Only UI scraps will be inherited from
   /// this base class.
   /// </summary>
   internal class CdRomBasePage : HWzBasePage {
      private System.ComponentModel.IContainer components = null;
        
      /// <summary>
      /// Both constructors create components so Dispose has a container to release.
      /// </summary>
      public CdRomBasePage() : base() {
         InitializeComponent();
      }
      public CdRomBasePage(VpxClient.TocWizard.TocWizard myBoss) : base(myBoss) {
         InitializeComponent();
      }
 		protected override void Dispose( bool disposing )
 		{
 			if( disposing && components != null )
 				components.Dispose();
 			base.Dispose( disposing );
 		}
 		#region Windows Form Designer generated code
 		/// <summary>
 		/// Required method for Designer support - do not modify
 		/// the contents of this method with the code editor.
 		/// </summary>
 		private void InitializeComponent()
 		{
 			components = new System.ComponentModel.Container();
 		}
 		#endregion

	   /// <summary>
	   /// Null when no builder is attached or when the attached builder is not a
	   /// VirtualCdRomBuilder.
	   /// </summary>
	   protected VirtualCdRomBuilder CdRom
	   {
		   get { return GetDeviceBuilder() as VirtualCdRomBuilder; }
	   }
   } // CdRomBasePage
}
