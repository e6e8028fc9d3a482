/*
 * Declares the callback delegates and contracts of the client layer. MethodInvocation describes
 * one remote call and its outcome. Transport extends ReaderWriter, which serializes objects by
 * name through a NamedStringPipe, and adds connection setup and synchronous and asynchronous
 * remote calls. UpdatesManager creates property collector filters either synchronously or with a
 * completion callback, routes their updates to UpdatesHandler delegates, and exposes per-handler
 * and per-service switches through UpdateNotifiability.
 */
using System;

namespace VirtualInfrastructure
{
	public delegate void BeforeCreateFilter(Vmomi.Core.PropertyCollector.FilterSpec spec);

	public delegate void ErrorHandler(System.Exception ex);

	public delegate void MethodInvocationReturnHandler(MethodInvocation method);

	/// <summary>
	/// Carries the spec, the created filter and an exception together, so one callback reports both
	/// success and failure of an asynchronous filter creation.
	/// </summary>
	public delegate void OnCreateFilterComplete(Vmomi.Core.PropertyCollector.FilterSpec spec, Vmomi.Core.PropertyCollector.Filter f, System.Exception error);

	public delegate void SignalRecipient();

	public delegate void UpdatesHandler(Vmomi.Core.PropertyCollector.FilterUpdateArray updates);

	public interface IClient
	{
		SignalRecipient ServerConnectionRequestCanceller { get; set; }
		SignalRecipient ApplicationExiting { get; set; }
		void InvokeOnClientThread(System.Delegate d, params object[] pars);
		string ProductName { get; }
		string VersionNumber { get; }
	}

	/// <summary>
	/// Marks the contract that pairs Error with ReturnValue, both tagged Optional below.
	/// </summary>
	[EntityInvariants.ErrorOrReturnValueIsNull]
	public interface MethodInvocation
	{
		/// <summary>
		/// Write-only, so callers can switch return notification on or off but cannot read the
		/// setting back.
		/// </summary>
		bool ReturnNotificationEnabled { set; }
		System.Reflection.MethodInfo MetaData { get; }
		ManagedObject Target { get; }
		[Optional]
		object[] Args { get; }
		[Optional]
		object ReturnValue { get; }
		[Optional]
		System.Exception Error { get; }
	}

	public interface NamedStringPipe
	{
		bool PushNamePrefix(string name);
		bool PushNamePrefix(string name, ref object auxiliaryLabel);
		void PopNamePrefix();
		void StartNewPrefix();
		void RestorePreviousPrefix();
		string GetPrefixedName(string name);
		void SetInput(string name, string data);
		string GetOutput(string name);
	}

	public interface ReaderWriter
	{
		object Read(NamedStringPipe io, string objName, System.Type t);
		void Write(NamedStringPipe io, string objName, System.Type t, object obj);
	}

	/// <summary>
	/// Transport implementations are created by Factory.NewTransport, which sets the timeout and
	/// service instance before EstablishConnection.
	/// </summary>
	[EntityInvariants.ReferentiallyIdentifiable]
	public interface Transport : ReaderWriter
	{
		Vmomi.ServiceInstance ServiceInstance { get; set; }
		VirtualInfrastructure.Utils.ManagedObjectWeakHashtable ManagedObjectMap { get; }
		/// <summary>
		/// Factory.NewTransport sets this from the connection spec, and later changes to the spec's
		/// timeout settings are pushed here while the spec holds this transport.
		/// </summary>
		int RemoteMethodTimeoutSecs { get; set; }
		void EstablishConnection(ServerConnection.Spec cnxSpec, ServerConnection.EventHandler cnxListener);
		object RemoteMethod(ManagedObject mo, string opName, object[] pars);
		/// <summary>
		/// Asynchronous counterpart of the overload above; it takes a MethodInvocationReturnHandler
		/// and returns the MethodInvocation for the call.
		/// </summary>
		MethodInvocation RemoteMethod(MethodInvocationReturnHandler h, ManagedObject mo, string opName, object[] pars);
		ServerConnection.Spec ConnectionSpec { get; }
		bool Closing { get; }
		Vmomi.Core.PropertyCollector PropertyCollector { get; set; }
	}

	public interface UpdateNotifiability
	{
		/// <summary>
		/// Three indexers read or set notification state by handler, by handler and service
		/// together, or by service alone.
		/// </summary>
		bool this[UpdatesHandler h] { get; set; }
		bool this[UpdatesHandler h, Vmomi.ServiceInstance s] { get; set; }
		bool this[Vmomi.ServiceInstance s] { get; set; }
	}

	public interface UpdatesManager
	{
		[VirtualInfrastructure.PostConditions.NotificationEnabled]
		Vmomi.Core.PropertyCollector.Filter CreateFilter(Vmomi.ServiceInstance service, Vmomi.Core.PropertyCollector.FilterSpec spec, bool partialUpdates, UpdatesHandler handler);

		/// <summary>
		/// Asynchronous form: no filter is returned, and fcHandler receives the spec, filter and
		/// any error.
		/// </summary>
		[VirtualInfrastructure.PostConditions.NotificationEnabled]
		void CreateFilter(OnCreateFilterComplete fcHandler, Vmomi.ServiceInstance service, Vmomi.Core.PropertyCollector.FilterSpec spec, bool partialUpdates, UpdatesHandler uHandler);

		UpdateNotifiability NotificationEnabled { get; }
		bool Enabled { get; set; }
		BeforeCreateFilter DefaultActionBeforeCreateFilter { get; set; }
		OnCreateFilterComplete DefaultActionAfterCreateFilter { get; set; }
		ErrorHandler OnUpdateRetrievalError { get; set; }
		void RemoveAssociatedFilters(UpdatesHandler h);
		void RemoveAssociatedFiltersAsync(UpdatesHandler h);
		void Remove(UpdatesHandler h, Vmomi.ServiceInstance s);
		void Remove(Vmomi.Core.PropertyCollector.Filter f);
		void Remove(Vmomi.ServiceInstance s);
	}
}
