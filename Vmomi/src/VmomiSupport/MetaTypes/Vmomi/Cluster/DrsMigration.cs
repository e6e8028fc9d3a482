/*
 * Builds paths into a DRS migration record: the moved virtual machine, the source and destination
 * hosts, and load figures for each. Vm, Source and Destination return typed nodes that can be
 * walked further, and the remaining fields are leaves. DrsMigrationArray selects one migration by
 * its Key. Every getter allocates a new object, so nothing is cached between calls.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DrsMigration : DynamicData {
      internal DrsMigration(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.DrsMigration);
      static public DrsMigration PropertyPath { get {return new DrsMigration(MirroredType, "");} }
      /// <summary>
      /// Each leaf path is the current path, then _Resolver, then the name, so on a root from
      /// PropertyPath this one is "" + _Resolver + "key".
      /// </summary>
      public VirtualInfrastructure.PropertyPath Key { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");} }
      public VirtualInfrastructure.PropertyPath Time { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "time");} }
      public VmomiSupport.MetaTypes.Vmomi.VirtualMachine Vm { get {return new VmomiSupport.MetaTypes.Vmomi.VirtualMachine(_Provider, _Path + _Resolver + "vm");} }
      public VirtualInfrastructure.PropertyPath CpuLoad { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "cpuLoad");} }
      public VirtualInfrastructure.PropertyPath MemoryLoad { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "memoryLoad");} }
      /// <summary>
      /// Source and Destination are both HostSystem nodes and differ only in the "source" or
      /// "destination" step they add.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.HostSystem Source { get {return new VmomiSupport.MetaTypes.Vmomi.HostSystem(_Provider, _Path + _Resolver + "source");} }
      public VirtualInfrastructure.PropertyPath SourceCpuLoad { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceCpuLoad");} }
      public VirtualInfrastructure.PropertyPath SourceMemoryLoad { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sourceMemoryLoad");} }
      public VmomiSupport.MetaTypes.Vmomi.HostSystem Destination { get {return new VmomiSupport.MetaTypes.Vmomi.HostSystem(_Provider, _Path + _Resolver + "destination");} }
      public VirtualInfrastructure.PropertyPath DestinationCpuLoad { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "destinationCpuLoad");} }
      public VirtualInfrastructure.PropertyPath DestinationMemoryLoad { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "destinationMemoryLoad");} }
   }
         
   public class DrsMigrationArray : VmomiSupport.PropertyContainer {
      internal DrsMigrationArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Worked trace: starting from a DrsRecommendation root r, r.MigrationList[m].Vm has the path
      /// "" + _Resolver + "migrationList" + QK(m.Key) + _Resolver + "vm". A null m throws when
      /// m.Key is read.
      /// </summary>
      public DrsMigration this[global::Vmomi.Cluster.DrsMigration key] { get { return new DrsMigration(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
