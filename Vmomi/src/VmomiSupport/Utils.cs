/*
 * Builds property collector ObjectSpecs rooted at a folder. Each spec is a tree of TraversalSpecs
 * that say which property to follow from which type, plus named SelectionSpecs that point back to
 * a named traversal so folders and resource pools are walked to any depth.
 */
#pragma warning disable 1591

using System;
using System.IO;

namespace VmomiSupport
{
	public class Utils
	{	
		/// <summary>
		/// Walks Folder.childEntity recursively, Datacenter vmFolder and hostFolder back into that
		/// recursion, ComputeResource host and resourcePool, then nested resource pools and their
		/// VMs.
		/// </summary>
		public static Vmomi.Core.PropertyCollector.ObjectSpec CreateManagedEntityRetriever(Vmomi.Folder rootFolder)
		{
			Vmomi.Core.PropertyCollector.ObjectSpec objSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
			objSpec.Obj = rootFolder;

			Vmomi.Core.PropertyCollector.TraversalSpec trSpec, trSpec2, trSpec3, trSpec4;

			Vmomi.Core.PropertyCollector.SelectionSpec s;

			trSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			objSpec.SelectSet.Append(trSpec);
			trSpec.Type = typeof(Vmomi.Folder);
			trSpec.Path = MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
			trSpec.Name = "folder-node";
			 // This selection refers to folder-node by name, making the folder walk recursive; it
			 // is reused by both Datacenter traversals before s is reassigned below.
			 s = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			s.Name = trSpec.Name;
			trSpec.SelectSet.Append(s);

			trSpec2 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec2.Type = typeof(Vmomi.Datacenter);
			trSpec2.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.VmFolder;
			trSpec2.SelectSet.Append(s);
			trSpec.SelectSet.Append(trSpec2);

			trSpec2 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec2.Type = typeof(Vmomi.Datacenter);
			trSpec2.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.HostFolder;
			trSpec2.SelectSet.Append(s);
			trSpec.SelectSet.Append(trSpec2);

			trSpec2 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec2.Type = typeof(Vmomi.ComputeResource);
			trSpec2.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;
			// No selection is attached, so the walk stops at the hosts.
			trSpec.SelectSet.Append(trSpec2);

			trSpec2 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec2.Type = typeof(Vmomi.ComputeResource);
			trSpec2.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.ResourcePool;
			// trSpec2 now holds this resourcePool traversal, and the pool specs below hang off it.
			trSpec.SelectSet.Append(trSpec2);

			trSpec3 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec3.Type = typeof(Vmomi.ResourcePool);
			trSpec3.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;
			trSpec3.Name = "resourcepool-node";
			// From here on, s refers to resourcepool-node, so pools nested inside pools are
			// walked.
			s = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			s.Name = trSpec3.Name;
			trSpec3.SelectSet.Append(s);
			trSpec2.SelectSet.Append(trSpec3);

			trSpec4 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec4.Type = typeof(Vmomi.ResourcePool);
			trSpec4.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;
			trSpec2.SelectSet.Append(trSpec4);

			// The same VM traversal hangs off both the compute resource's pool and each nested
			// pool, so VMs are reached at every pool depth.
			trSpec3.SelectSet.Append(trSpec4);

			return objSpec;
		}

		/// <summary>
		/// Subset of the retriever above: folders recursively, Datacenter hostFolder back into
		/// folders, and ComputeResource host, with no VM or resource pool branches.
		/// </summary>
		public static Vmomi.Core.PropertyCollector.ObjectSpec CreateHostSystemRetriever(Vmomi.Folder rootFolder)
		{
			Vmomi.Core.PropertyCollector.ObjectSpec objSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
			objSpec.Obj = rootFolder;

			Vmomi.Core.PropertyCollector.TraversalSpec trSpec, trSpec2;
			Vmomi.Core.PropertyCollector.SelectionSpec s;

			trSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			objSpec.SelectSet.Append(trSpec);
			trSpec.Type = typeof(Vmomi.Folder);
			trSpec.Path = MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
			trSpec.Name = "folder-node";
			 s = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			s.Name = trSpec.Name;
			trSpec.SelectSet.Append(s);

			trSpec2 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec2.Type = typeof(Vmomi.Datacenter);
			trSpec2.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.HostFolder;
			trSpec2.SelectSet.Append(s);
			trSpec.SelectSet.Append(trSpec2);

			trSpec2 = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			trSpec2.Type = typeof(Vmomi.ComputeResource);
			trSpec2.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;
			trSpec.SelectSet.Append(trSpec2);

			return objSpec;
		}
	}
}
