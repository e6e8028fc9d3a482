/*
 * Typed builders for property path strings over the mirrored Vmomi.Action types. Each class pairs
 * a mirrored runtime type with an accumulated path string. Each member returns a new object whose
 * path is the current path, then _Resolver, then one literal field name. A chain starts at a
 * class's static PropertyPath and ends at a VirtualInfrastructure.PropertyPath. No member shown
 * changes the current object, so several chains can branch from one prefix.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Action
{
   public class Action : DynamicData
   {
      internal Action(Type pt, System.String pp) : base(pt, pp) {}
      /// <summary>
      /// Read only by PropertyPath below; it is the provider type that every chain rooted at this
      /// class carries.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Action.Action);
      /// <summary>
      /// Builds a new root on each call, with MirroredType as the provider type and an empty path.
      /// The subclasses below declare their own PropertyPath, so naming a subclass roots the chain
      /// at that subclass's mirrored type.
      /// </summary>
      public static Action PropertyPath { get { return new Action(MirroredType, ""); } }
   }

   /// <summary>
   /// Derives from DynamicData directly rather than from Action.
   /// </summary>
   public class MethodActionArgument : DynamicData
   {
      internal MethodActionArgument(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Action.MethodActionArgument);
      public static MethodActionArgument PropertyPath { get { return new MethodActionArgument(MirroredType, ""); } }
      /// <summary>
      /// Builds a new path object from the provider type and the current path + _Resolver +
      /// "value"; the current object is left as it was.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); } }
   }

   public class MethodAction : Action
   {
      internal MethodAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Action.MethodAction);
      /// <summary>
      /// Example: MethodAction.PropertyPath.Name carries the path _Resolver + "name", because the
      /// root path is empty.
      /// </summary>
      public static MethodAction PropertyPath { get { return new MethodAction(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
      /// <summary>
      /// Returns a VirtualInfrastructure.PropertyPath, not the MethodActionArgument builder defined
      /// above.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Argument { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "argument"); } }
   }

   public class SendEmailAction : Action
   {
      internal SendEmailAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Action.SendEmailAction);
      public static SendEmailAction PropertyPath { get { return new SendEmailAction(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath ToList { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "toList"); } }
      public VirtualInfrastructure.PropertyPath CcList { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ccList"); } }
      public VirtualInfrastructure.PropertyPath Subject { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "subject"); } }
      public VirtualInfrastructure.PropertyPath Body { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "body"); } }
   }

   public class SendSNMPAction : Action
   {
      internal SendSNMPAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Action.SendSNMPAction);
      /// <summary>
      /// Declares no fields beyond its root, so the only path it gives is the empty root from
      /// PropertyPath.
      /// </summary>
      public static SendSNMPAction PropertyPath { get { return new SendSNMPAction(MirroredType, ""); } }
   }

   public class RunScriptAction : Action
   {
      internal RunScriptAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Action.RunScriptAction);
      public static RunScriptAction PropertyPath { get { return new RunScriptAction(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Script { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "script"); } }
   }
}
