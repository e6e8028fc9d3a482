// Stand-in for the graph model of the outside graph-drawing library the Maps views use (namespace
// TomSawyer): lists and their iterators, graphs holding nodes, edges and node labels, hiding and
// unhiding, the layout settings ("tailors") with three plain layouts, the graph manager, the
// factory of lists, views and tools, and the display preferences. Only the members the client
// calls, plus what the stand-in controls need to draw.
using System;
using System.Collections;

namespace TomSawyer
{
   public enum TSLayoutStyle { TSCircularLayoutStyle, TSSymmetricLayoutStyle, TS_LAYOUT_HIERARCHIC }

   public enum TSDisconnectedPackingStyle { TSDisconnectedPackHorizontally }

   public enum TSDisconnectedTilingStyle { TSDisconnectedTileQuadrants }

   public enum TSConstraintType { TS_LEVEL_ALL_EQUAL }

   public enum TSQuickKeyAction { TSZOOM_TO_FIT_IN_WINDOW_KEY, TSZOOM_RESET_KEY, TSZOOM_IN_KEY, TSZOOM_OUT_KEY }

   /// <summary>Modifier bits of a quick key: 1 shift, 2 control, 4 alt.</summary>
   public enum TSModKey { TSNONE = 0 }

   public enum TSCursorType { TStsNormal, TS_HAND_CURSOR }

   /// <summary>A point in logical units; y grows upward.</summary>
   public class TSPoint
   {
      public double x;
      public double y;

      public TSPoint(double x, double y)
      {
         this.x = x;
         this.y = y;
      }
   }

   /// <summary>A rectangle in logical units; top is the larger y.</summary>
   public class TSRect
   {
      public double left;
      public double top;
      public double right;
      public double bottom;

      public TSRect(double left, double top, double right, double bottom)
      {
         this.left = left;
         this.top = top;
         this.right = right;
         this.bottom = bottom;
      }

      public double width
      {
         get { return right - left; }
      }

      public double height
      {
         get { return top - bottom; }
      }
   }

   /// <summary>
   /// An ordered list of graph objects. append's second argument asks to skip an object the list
   /// already holds. foreach walks a copy, so the list may change meanwhile.
   /// </summary>
   public class TSDList : IEnumerable
   {
      private readonly ArrayList mItems = new ArrayList();

      public void append(object item, bool unique)
      {
         if (unique && mItems.Contains(item))
         {
            return;
         }
         mItems.Add(item);
      }

      public void remove(object item)
      {
         mItems.Remove(item);
      }

      public void clear()
      {
         mItems.Clear();
      }

      public TSDListIter newIterator()
      {
         return new TSDListIter(this);
      }

      public IEnumerator GetEnumerator()
      {
         return ((ArrayList)mItems.Clone()).GetEnumerator();
      }

      internal int Count
      {
         get { return mItems.Count; }
      }

      internal object this[int index]
      {
         get { return mItems[index]; }
      }

      internal bool Contains(object item)
      {
         return mItems.Contains(item);
      }
   }

   /// <summary>Walks a TSDList from its first object; getObject is null past the end.</summary>
   public class TSDListIter
   {
      private readonly TSDList mList;
      private int mIndex;

      internal TSDListIter(TSDList list)
      {
         mList = list;
      }

      public bool isWithinList()
      {
         return mIndex < mList.Count;
      }

      public object getObject()
      {
         return isWithinList() ? mList[mIndex] : null;
      }

      public void next()
      {
         mIndex++;
      }
   }

   public class TSGraphObject
   {
      public object userObject;
      public string toolTipText;

      public virtual bool isNode()
      {
         return false;
      }

      public virtual bool isNodeLabel()
      {
         return false;
      }
   }

   /// <summary>A node: its centre (X, Y) in logical units, its size and its graph.</summary>
   public class TSDNode : TSGraphObject
   {
      public double width = 30;
      public double height = 30;

      internal double X;
      internal double Y;
      internal TSGraph Graph;
      internal bool Hidden;

      public override bool isNode()
      {
         return true;
      }
   }

   public class TSNode : TSDNode
   {
      private readonly TSDList mLabels = new TSDList();

      internal TSNodeView View;

      public TSDList labelList
      {
         get { return mLabels; }
      }

      public void attachView(TSNodeView view, bool discardOld)
      {
         View = view;
      }

      public TSNodeLabel addLabel(string text)
      {
         TSNodeLabel label = new TSNodeLabel(this, text);
         mLabels.append(label, false);
         return label;
      }

      public bool hidden()
      {
         return Hidden;
      }
   }

   public class TSDEdge : TSGraphObject
   {
      public TSDNode fromNode;
      public TSDNode toNode;
   }

   public class TSEdge : TSDEdge
   {
      internal TSEdgeView View;

      public void attachView(TSEdgeView view, bool discardOld)
      {
         View = view;
      }
   }

   /// <summary>
   /// A text attached to a node. region places it around the node, numbered row by row from the
   /// top left: 0-2 above, 3-5 across the middle (4 on the node), 6-8 below; 7, below the middle,
   /// is where a new label goes.
   /// </summary>
   public class TSNodeLabel : TSGraphObject
   {
      public string name;
      public int region = 7;

      internal readonly TSNode Owner;

      internal TSNodeLabel(TSNode owner, string text)
      {
         Owner = owner;
         name = text;
      }

      public override bool isNodeLabel()
      {
         return true;
      }
   }

   /// <summary>How a node is drawn; the plain view draws an outlined circle.</summary>
   public class TSNodeView
   {
      internal virtual System.Drawing.Image Picture
      {
         get { return null; }
      }
   }

   /// <summary>How an edge is drawn; the plain view draws a grey line.</summary>
   public class TSEdgeView
   {
      internal virtual int Color
      {
         get { return 0x808080; }
      }
   }

   public class TSSymmetricTailor
   {
      public bool nodesSeparation;
      public bool useSpiral;
      public bool degreeSpacing;
      /// <summary>The length the symmetric layout aims at for every edge.</summary>
      public int nodeSpacing = 80;
   }

   public class TSLayoutTailor
   {
      public TSDisconnectedPackingStyle componentsPackingStyle;
      public TSDisconnectedTilingStyle componentsTilingStyle;
      public int allowedLabelOverlapPerMil;
   }

   /// <summary>
   /// Settings of the hierarchical layout: the gap between neighbours on a level, the level of
   /// each constrained node, and lists of nodes kept in left-to-right order (a later list under
   /// the same name replaces the earlier one).
   /// </summary>
   public class TSHierarchicalTailor
   {
      public int constantNodeSpacing = 40;

      internal readonly Hashtable Levels = new Hashtable();
      internal readonly Hashtable Orders = new Hashtable();

      public void addOneNodeLevelConstraint(TSConstraintType type, TSNode node, int priority, int level, string name)
      {
         Levels[node] = level;
      }

      public void addLeftToRightOrderConstraint(TSDList nodes, int priority, string name)
      {
         Orders[name] = nodes;
      }
   }

   /// <summary>
   /// A graph. Hidden nodes move to hideGraph and come back when unhidden; an edge is drawn only
   /// while both its ends are shown.
   /// </summary>
   public class TSGraph
   {
      private readonly TSDList mNodes = new TSDList();
      private readonly TSDList mEdges = new TSDList();
      private TSGraph mHideGraph;

      public bool undirected;
      public readonly TSSymmetricTailor sTailor = new TSSymmetricTailor();
      public readonly TSLayoutTailor tailor = new TSLayoutTailor();
      public readonly TSHierarchicalTailor hTailor = new TSHierarchicalTailor();

      public TSDList nodeList
      {
         get { return mNodes; }
      }

      internal TSDList Edges
      {
         get { return mEdges; }
      }

      public TSGraph hideGraph
      {
         get
         {
            if (mHideGraph == null)
            {
               mHideGraph = new TSGraph();
            }
            return mHideGraph;
         }
      }

      public TSNode addNode()
      {
         TSNode node = new TSNode();
         node.Graph = this;
         mNodes.append(node, false);
         return node;
      }

      public TSEdge addEdge(TSNode from, TSNode to)
      {
         TSEdge edge = new TSEdge();
         edge.fromNode = from;
         edge.toNode = to;
         mEdges.append(edge, false);
         return edge;
      }

      public void removeNode(TSNode node)
      {
         mNodes.remove(node);
         hideGraph.nodeList.remove(node);
         foreach (TSDEdge edge in mEdges)
         {
            if (edge.fromNode == node || edge.toNode == node)
            {
               mEdges.remove(edge);
            }
         }
         node.Graph = null;
      }

      /// <summary>Hides the listed nodes of this graph; other lists are not used.</summary>
      public void hide(TSDList nodes, TSDList edges, TSDList labels, TSDList other)
      {
         foreach (object o in nodes)
         {
            TSDNode node = o as TSDNode;
            if (node != null && node.Graph == this && !node.Hidden)
            {
               node.Hidden = true;
               mNodes.remove(node);
               hideGraph.nodeList.append(node, true);
            }
         }
      }

      public void unhide(TSDList nodes, TSDList edges, TSDList labels, TSDList other, bool withEdges)
      {
         foreach (object o in nodes)
         {
            TSDNode node = o as TSDNode;
            if (node != null && node.Graph == this && node.Hidden)
            {
               node.Hidden = false;
               hideGraph.nodeList.remove(node);
               mNodes.append(node, true);
            }
         }
      }

      public bool hasHiddenNodes()
      {
         return mHideGraph != null && mHideGraph.nodeList.Count > 0;
      }

      /// <summary>
      /// The rectangle around the shown nodes, with room for labels below them when asked; an
      /// empty graph gives an empty rectangle at the origin.
      /// </summary>
      public TSRect getBoundingRect(bool withLabels)
      {
         if (mNodes.Count == 0)
         {
            return new TSRect(0, 0, 0, 0);
         }
         double left = double.MaxValue, right = double.MinValue;
         double top = double.MinValue, bottom = double.MaxValue;
         foreach (TSDNode node in mNodes)
         {
            double halfWidth = node.width / 2;
            if (withLabels && node is TSNode)
            {
               foreach (TSNodeLabel label in ((TSNode)node).labelList)
               {
                  halfWidth = Math.Max(halfWidth, Painter.LabelWidth(label) / 2);
               }
            }
            left = Math.Min(left, node.X - halfWidth);
            right = Math.Max(right, node.X + halfWidth);
            top = Math.Max(top, node.Y + node.height / 2);
            bottom = Math.Min(bottom, node.Y - node.height / 2 - (withLabels ? Painter.LabelHeight : 0));
         }
         return new TSRect(left - Painter.Margin, top + Painter.Margin, right + Painter.Margin, bottom - Painter.Margin);
      }

      public TSRect getViewRect(bool withLabels)
      {
         return getBoundingRect(withLabels);
      }

      /// <summary>Places the shown nodes in the given style.</summary>
      public void layout(TSLayoutStyle style, bool incremental)
      {
         ArrayList nodes = new ArrayList();
         foreach (TSDNode node in mNodes)
         {
            nodes.Add(node);
         }
         if (nodes.Count == 0)
         {
            return;
         }
         switch (style)
         {
            case TSLayoutStyle.TS_LAYOUT_HIERARCHIC:
               LayoutHierarchic(nodes);
               break;
            case TSLayoutStyle.TSSymmetricLayoutStyle:
               LayoutCircle(nodes, sTailor.nodeSpacing);
               LayoutSprings(nodes, sTailor.nodeSpacing);
               break;
            default:
               LayoutCircle(nodes, sTailor.nodeSpacing);
               break;
         }
      }

      private static void LayoutCircle(ArrayList nodes, double spacing)
      {
         double radius = Math.Max(spacing, nodes.Count * spacing / (2 * Math.PI));
         for (int i = 0; i < nodes.Count; i++)
         {
            TSDNode node = (TSDNode)nodes[i];
            double angle = 2 * Math.PI * i / nodes.Count;
            node.X = nodes.Count == 1 ? 0 : radius * Math.Cos(angle);
            node.Y = nodes.Count == 1 ? 0 : radius * Math.Sin(angle);
         }
      }

      /// <summary>
      /// A spring embedder: every pair of nodes pushes apart, every shown edge pulls its ends
      /// towards the length spacing, and the step shrinks each round.
      /// </summary>
      private void LayoutSprings(ArrayList nodes, double spacing)
      {
         int n = nodes.Count;
         double[] dx = new double[n];
         double[] dy = new double[n];
         Hashtable index = new Hashtable();
         for (int i = 0; i < n; i++)
         {
            index[nodes[i]] = i;
         }
         double step = spacing;
         for (int round = 0; round < 200; round++)
         {
            Array.Clear(dx, 0, n);
            Array.Clear(dy, 0, n);
            for (int i = 0; i < n; i++)
            {
               TSDNode a = (TSDNode)nodes[i];
               for (int j = i + 1; j < n; j++)
               {
                  TSDNode b = (TSDNode)nodes[j];
                  double x = a.X - b.X, y = a.Y - b.Y;
                  double d = Math.Max(Math.Sqrt(x * x + y * y), 0.01);
                  double f = spacing * spacing / d;
                  dx[i] += x / d * f; dy[i] += y / d * f;
                  dx[j] -= x / d * f; dy[j] -= y / d * f;
               }
            }
            foreach (TSDEdge edge in mEdges)
            {
               if (!index.Contains(edge.fromNode) || !index.Contains(edge.toNode))
               {
                  continue;
               }
               int i = (int)index[edge.fromNode], j = (int)index[edge.toNode];
               double x = edge.fromNode.X - edge.toNode.X, y = edge.fromNode.Y - edge.toNode.Y;
               double d = Math.Max(Math.Sqrt(x * x + y * y), 0.01);
               double f = d * d / spacing;
               dx[i] -= x / d * f; dy[i] -= y / d * f;
               dx[j] += x / d * f; dy[j] += y / d * f;
            }
            for (int i = 0; i < n; i++)
            {
               TSDNode node = (TSDNode)nodes[i];
               double d = Math.Max(Math.Sqrt(dx[i] * dx[i] + dy[i] * dy[i]), 0.01);
               node.X += dx[i] / d * Math.Min(d, step);
               node.Y += dy[i] / d * Math.Min(d, step);
            }
            step = Math.Max(step * 0.97, 1);
         }
      }

      /// <summary>
      /// Rows by level, level 0 on top; nodes without a level go on level 0. Within a row the
      /// nodes of the order lists come first, in list order, then the rest as added.
      /// </summary>
      private void LayoutHierarchic(ArrayList nodes)
      {
         ArrayList ordered = new ArrayList();
         foreach (TSDList list in hTailor.Orders.Values)
         {
            foreach (object node in list)
            {
               if (nodes.Contains(node) && !ordered.Contains(node))
               {
                  ordered.Add(node);
               }
            }
         }
         foreach (object node in nodes)
         {
            if (!ordered.Contains(node))
            {
               ordered.Add(node);
            }
         }
         SortedList rows = new SortedList();
         foreach (TSDNode node in ordered)
         {
            int level = hTailor.Levels.Contains(node) ? (int)hTailor.Levels[node] : 0;
            if (!rows.Contains(level))
            {
               rows[level] = new ArrayList();
            }
            ((ArrayList)rows[level]).Add(node);
         }
         double y = 0;
         foreach (ArrayList row in rows.Values)
         {
            double rowWidth = 0, rowHeight = 0;
            foreach (TSDNode node in row)
            {
               rowWidth += node.width + hTailor.constantNodeSpacing;
               rowHeight = Math.Max(rowHeight, node.height);
            }
            double x = -rowWidth / 2;
            foreach (TSDNode node in row)
            {
               node.X = x + node.width / 2;
               node.Y = y - rowHeight / 2;
               x += node.width + hTailor.constantNodeSpacing;
            }
            y -= rowHeight + Painter.LabelHeight + hTailor.constantNodeSpacing;
         }
      }
   }

   public class TSPrintHelper
   {
      public string caption;
   }

   /// <summary>The graphs of one editor control; invalidate repaints the control.</summary>
   public class TSGraphManager
   {
      private readonly TSDList mGraphs = new TSDList();
      private readonly System.Windows.Forms.Control mOwner;

      public readonly TSPrintHelper printHelper = new TSPrintHelper();

      internal TSGraphManager(System.Windows.Forms.Control owner)
      {
         mOwner = owner;
      }

      public TSDList graphList
      {
         get { return mGraphs; }
      }

      public TSGraph addGraph(TSLayoutStyle style, bool undirected)
      {
         TSGraph graph = new TSGraph();
         graph.undirected = undirected;
         mGraphs.append(graph, false);
         return graph;
      }

      public void invalidate()
      {
         mOwner.Invalidate();
      }
   }

   /// <summary>
   /// A mouse tool by name: "TSPanningTool" drags the view, "TSMarqueeZoomTool" zooms to a
   /// dragged rectangle, any other ("TSTool") only selects.
   /// </summary>
   public class TSTool
   {
      internal readonly string Name;

      internal TSTool(string name)
      {
         Name = name;
      }
   }

   public class TSToolManager
   {
      public TSTool rootTool;
   }

   public class TSDrawingLayerInfo
   {
      public bool showVisualCues;
   }

   public class TSDisplayPreferences
   {
      public double minZoomLevel = 0.01;
      public double maxZoomLevel = 100;
      public bool disableScrollRangeGrowing;
      public bool autoHideScrollBars;
      public readonly TSDrawingLayerInfo drawingLayerInfo = new TSDrawingLayerInfo();
   }

   /// <summary>Makes lists, tools and views; a view name ending in a view class picks that class.</summary>
   public class TSFactory
   {
      public TSTool newTool(string name)
      {
         return new TSTool(name);
      }

      public TSDList newNodeList()
      {
         return new TSDList();
      }

      public TSDList newEdgeList()
      {
         return new TSDList();
      }

      public TSNodeView newNodeView(string name)
      {
         if (name.EndsWith("TSEPictureTextView"))
         {
            return new TSEDefaultExtFactoryLib.TSEPictureTextView();
         }
         return new TSNodeView();
      }

      public TSEdgeView newEdgeView(string name)
      {
         if (name.EndsWith("TSEPropertyEdgeView"))
         {
            return new TSEDefaultExtFactoryLib.TSEPropertyEdgeView();
         }
         return new TSEdgeView();
      }
   }

   /// <summary>The tool of the overview window; its cursor is the one the window shows.</summary>
   public class TSOverviewTool
   {
      private readonly System.Windows.Forms.Control mOwner;
      private TSCursorType mCursor;

      internal TSOverviewTool(System.Windows.Forms.Control owner)
      {
         mOwner = owner;
      }

      public TSCursorType cursorID
      {
         get { return mCursor; }
         set
         {
            mCursor = value;
            mOwner.Cursor = value == TSCursorType.TS_HAND_CURSOR
               ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default;
         }
      }
   }
}
