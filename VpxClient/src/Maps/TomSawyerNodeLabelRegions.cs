namespace VpxClient.Maps
{
   /// <summary>
   /// Positions of a node label around its node, as the graph library numbers them for
   /// TSNodeLabel.region.
   /// </summary>
   public class TomSawyerNodeLabelRegions
   {
      public const int BOTTOM_CENTER = 7;
   }
}
