/*
 * Keeps the observable state of asynchronous commands running against a host: the active command
 * contexts, their errors and warnings, a merged list of both, and a bindable status.
 * OnCommandBegin registers a context and may clear old errors and warnings. When capture is
 * enabled, the OnAsyncComand callbacks queue their updates onto Dispatcher. On failure,
 * OnCommandCompleted copies errors and warnings out of the context for any kind not captured that
 * way, then drops the context. Handlers hooked in the constructor keep the merged list in step
 * with the error and warning lists, and status returns to null when the context list raises
 * CountReset.
 */
namespace Brinenia.Framework
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Xml.Linq;
    using global::System.Collections.Specialized;
    using global::System.Threading;
    using global::System.Diagnostics;
    using global::System.Threading.Tasks;

    using global::Brinenia.Framework;
    using global::Brinenia.Framework.Android.Runtime;

    [global::Brinenia.Framework.My.Foundation.Preserve(AllMembers = true)]
    [global::Brinenia.Framework.Android.Runtime.Preserve(AllMembers = true)]
    [BindableOwnerTypeName("THost")]
    internal partial class AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus> : global::Brinenia.Framework.PropertyOwnerBase, global::Brinenia.Framework.IAsyncCommandHost<THost, TContext, TError, TWarning, TStatus>
            where THost : class, global::Brinenia.Framework.IAsyncCommandHost<THost, TContext, TError, TWarning, TStatus>
            where TContext : global::Brinenia.Framework.AsyncCommandContext<THost, TContext, TError, TWarning, TStatus>
            where TError : class
            where TWarning : class
            where TStatus : class
    {
        /// <summary>
        /// Holds the status value together with its handlers. It is reached by reference through
        /// CommandStatusProperty.GetCore and through _CommandStatus, and it is initialized in
        /// Part1Initialize.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Brinenia.Framework.BindablePropertyCore<TStatus> CommandStatusPropertyCore;
        /// <summary>
        /// Holds contexts of commands that have begun and not yet completed: OnCommandBegin adds
        /// them and OnCommandCompleted removes them. This field and the three collection fields
        /// below stay null until Part1Initialize creates them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Brinenia.Framework.BindableCollection<THost, TContext> __CommandContexts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Brinenia.Framework.BindableCollection<THost, TError> __CommandErrors;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Brinenia.Framework.BindableCollection<THost, TWarning> __CommandWarnings;
        /// <summary>
        /// Holds errors and warnings together, errors ahead of warnings, kept in step by the item
        /// handlers on CommandErrors and CommandWarnings rather than by the OnCommand methods.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Brinenia.Framework.BindableCollection<THost, global::System.Object> __CommandErrorsAndWarnings;
        /// <summary>
        /// Holds the same pool object that InitializeHandlerPool hands to the base, kept here under
        /// the interface that also accepts handlers typed for this class.
        /// </summary>
        protected global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>._IPropertyHandlerPool_ PropertyHandlerPool;

        /// <summary>
        /// The pool as this class sees it: the base pool, also taking handlers typed for this class.
        /// </summary>
        public interface _IPropertyHandlerPool_ : global::Brinenia.Framework.PropertyOwnerBase._IPropertyHandlerPool_, global::Brinenia.Framework.IBindableHandlerPoolT<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason>
        {
        }

        /// <summary>
        /// This pool's extra Add and FindCallback overloads take handlers typed for this class or
        /// for IAsyncCommandHost. They pass them on to the pool viewed as a CallbackStructPool of
        /// TOwner-typed handlers and return its int result.
        /// </summary>
        protected class _PropertyHandlerPool_<TOwner> : global::Brinenia.Framework.PropertyOwnerBase._PropertyHandlerPool_<TOwner>, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>._IPropertyHandlerPool_
                where TOwner : global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>
        {
            public int FindCallback(ref global::Brinenia.Framework.CallbackList Handlers, global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> Handler, global::System.Object Parameter)
            {
                return ((global::Brinenia.Framework.CallbackStructPool<global::Brinenia.Framework.BindableHandler<TOwner, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason>>)this).FindCallback(ref Handlers, Handler, Parameter);
            }

            public int Add(ref global::Brinenia.Framework.CallbackList Handlers, global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> Handler, global::System.Object Parameter, global::Brinenia.Framework.CallbackAddPosition AddPosition = global::Brinenia.Framework.CallbackAddPosition.Last)
            {
                return ((global::Brinenia.Framework.CallbackStructPool<global::Brinenia.Framework.BindableHandler<TOwner, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason>>)this).Add(ref Handlers, Handler, Parameter, AddPosition);
            }

            /// <summary>
            /// Does the same forwarding as above for handlers typed on the IAsyncCommandHost
            /// interface.
            /// </summary>
            public int FindCallback(ref global::Brinenia.Framework.CallbackList Handlers, global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.IAsyncCommandHost<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> Handler, global::System.Object Parameter)
            {
                return ((global::Brinenia.Framework.CallbackStructPool<global::Brinenia.Framework.BindableHandler<TOwner, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason>>)this).FindCallback(ref Handlers, Handler, Parameter);
            }

            public int Add(ref global::Brinenia.Framework.CallbackList Handlers, global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.IAsyncCommandHost<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> Handler, global::System.Object Parameter, global::Brinenia.Framework.CallbackAddPosition AddPosition = global::Brinenia.Framework.CallbackAddPosition.Last)
            {
                return ((global::Brinenia.Framework.CallbackStructPool<global::Brinenia.Framework.BindableHandler<TOwner, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason>>)this).Add(ref Handlers, Handler, Parameter, AddPosition);
            }
        }


        /// <summary>
        /// Each flag defaults to true. A subclass returning false makes the matching OnAsyncComand
        /// callback ignore its input; for errors and warnings, OnCommandCompleted then takes them
        /// from a failed context instead, while status has no such fallback.
        /// </summary>
        protected virtual bool CaptureAsyncErrors { get { return true; } }
        protected virtual bool CaptureAsyncWarnings { get { return true; } }
        protected virtual bool CaptureAsyncStatus { get { return true; } }
        /// <summary>
        /// The OnAsyncComand callbacks hand their updates to this per-instance queue instead of
        /// changing the collections or status themselves.
        /// </summary>
        public readonly global::Brinenia.Framework.ActionDispatcher Dispatcher = new global::Brinenia.Framework.ActionDispatcher();
        /// <summary>
        /// These subscriptions read the collection properties, and Part1Initialize is the only
        /// shown code that creates those collections. It must therefore have run before this body,
        /// or these lines dereference null.
        /// </summary>
        public AsyncCommandHostBase()
        {
            CommandErrors.ItemRemoved += CommandErrors_ItemRemoved;
            CommandErrors.ItemAdded += CommandErrors_ItemAdded;
            CommandWarnings.ItemRemoved += CommandWarnings_ItemRemoved;
            CommandWarnings.ItemAdded += CommandWarnings_ItemAdded;
            CommandContexts.CountReset += CommandContexts_CountReset;
        }

        void CommandErrors_ItemRemoved(BindableCollection<THost, TError> Collection, int Index, int OldIndex, global::System.Object Parameter, CollectionHandlerCallReason CallReason)
        {
            // Removes the item by value rather than by Index, because positions in the merged list
            // differ from positions in CommandErrors.
            CommandErrorsAndWarnings.Remove((global::System.Object)Collection.Item);
        }

        void CommandErrors_ItemAdded(BindableCollection<THost, TError> Collection, int Index, int OldIndex, global::System.Object Parameter, CollectionHandlerCallReason CallReason)
        {
            // Errors go in front of the first warning, so the merged list keeps errors before
            // warnings. For example, with [E1, W1, W2], IndexOf finds W1 at 1 and E2 is inserted
            // there, giving [E1, E2, W1, W2]. With no warnings, i is -1 and the error is appended.
            var i = CommandErrorsAndWarnings.IndexOf(ew => ew is TWarning);
            if (i >= 0)
            {
                CommandErrorsAndWarnings.Insert(i, (global::System.Object)Collection.Item);
            }
            else
            {
                CommandErrorsAndWarnings.Add((global::System.Object)Collection.Item);
            }
        }

        void CommandWarnings_ItemRemoved(BindableCollection<THost, TWarning> Collection, int Index, int OldIndex, global::System.Object Parameter, CollectionHandlerCallReason CallReason)
        {
            CommandErrorsAndWarnings.Remove((global::System.Object)Collection.Item);
        }

        void CommandWarnings_ItemAdded(BindableCollection<THost, TWarning> Collection, int Index, int OldIndex, global::System.Object Parameter, CollectionHandlerCallReason CallReason)
        {
            // Warnings are always appended, which places them after every error already present.
            CommandErrorsAndWarnings.Add((global::System.Object)Collection.Item);
        }

        void CommandContexts_CountReset(global::Brinenia.Framework.IPropertyOwner Owner, global::Brinenia.Framework.IBindableProperty Property, global::System.Object Parameter, global::Brinenia.Framework.PropertyHandlerCallReason CallReason)
        {
            // The status is cleared to null whenever the context list raises CountReset.
            CommandStatus = null;
        }

        /// <summary>
        /// Adds the context first, then clears errors and warnings independently as the two flags
        /// ask. With both flags false, entries from earlier commands stay in place.
        /// </summary>
        public void OnCommandBegin(TContext CommandContext, bool ClearErrors, bool ClearWarnings)
        {
            CommandContexts.Add(CommandContext);
            if (ClearErrors)
            {
                CommandErrors.Clear();
            }
            if (ClearWarnings)
            {
                CommandWarnings.Clear();
            }
        }

        /// <summary>
        /// CommandContext is not used here. The error is captured in the lambda and reaches
        /// CommandErrors, and through its handler the merged list, only when Dispatcher runs the
        /// queued action; the warning callback below follows the same pattern.
        /// </summary>
        public void OnAsyncComandError(TContext CommandContext, TError Error)
        {
            if (CaptureAsyncErrors)
            {
                Dispatcher.QueueAction("OnAsyncComandError", (p) =>
                {
                    CommandErrors.Add(Error);
                }, null, false);
            }
        }
        public void OnAsyncComandWarning(TContext CommandContext, TWarning Warning)
        {
            if (CaptureAsyncWarnings)
            {
                Dispatcher.QueueAction("OnAsyncComandWarning", (p) =>
                {
                    CommandWarnings.Add(Warning);
                }, null, false);
            }
        }
        /// <summary>
        /// Status updates are queued the same way. Each queued action simply overwrites
        /// CommandStatus, so the last one to run decides the value.
        /// </summary>
        public void OnAsyncComandStatus(TContext CommandContext, TStatus Status)
        {
            if (CaptureAsyncStatus)
            {
                Dispatcher.QueueAction("OnAsyncComandStatus", (p) =>
                {
                    CommandStatus = Status;
                }, null, false);
            }
        }
        /// <summary>
        /// On failure, this copies from the context only the kinds not captured asynchronously, so
        /// an error already queued through OnAsyncComandError is not added a second time; on
        /// success nothing is copied. These adds are made directly, not through Dispatcher. The
        /// context is removed in every case, as the last step.
        /// </summary>
        public void OnCommandCompleted(TContext CommandContext, bool Succeded)
        {
            if (!Succeded)
            {
                if (!CaptureAsyncErrors)
                {
                    foreach (var e in CommandContext.Errors)
                    {
                        CommandErrors.Add(e);
                    }
                }
                if (!CaptureAsyncWarnings)
                {
                    foreach (var w in CommandContext.Warnings)
                    {
                        CommandWarnings.Add(w);
                    }
                }
            }
            CommandContexts.Remove(CommandContext);
        }
        /// <summary>
        /// Returns a plain AsyncCommandHostBase with the same type arguments, not an instance of
        /// any derived class.
        /// </summary>
        public override global::Brinenia.Framework.IPropertyOwner CreateInstance()
        {
            return new AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>();
        }
        /// <summary>
        /// The getter reads the core's stored Value. The setter goes through the core's SetValue
        /// with this instance as owner, rather than storing into the field.
        /// </summary>
        public TStatus CommandStatus
        {
            [DebuggerHidden]
            get { return CommandStatusPropertyCore.Value; }
            [DebuggerHidden]
            set { CommandStatusPropertyCore.SetValue<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, value); }
        }
        /// <summary>
        /// None of the events here stores a delegate of its own. Coercing, changing, changed and
        /// listener-count handlers are registered on the core's Inner part together with
        /// CommandStatusProperty, while reset and set handlers go to the core itself.
        /// </summary>
        public event global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> CommandStatusCoercing
        {
            [DebuggerHidden]
            add { CommandStatusPropertyCore.Inner.AddCoercing<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, true, global::Brinenia.Framework.CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CommandStatusPropertyCore.Inner.RemoveCoercing<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, false); }
        }
        public event global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> CommandStatusChanging
        {
            [DebuggerHidden]
            add { CommandStatusPropertyCore.Inner.AddChanging<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, false, global::Brinenia.Framework.CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CommandStatusPropertyCore.Inner.RemoveChanging<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, true); }
        }
        public event global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> CommandStatusChanged
        {
            [DebuggerHidden]
            add { CommandStatusPropertyCore.Inner.AddChanged<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, true, global::Brinenia.Framework.CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CommandStatusPropertyCore.Inner.RemoveChanged<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, false); }
        }
        public event global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> CommandStatusReset
        {
            [DebuggerHidden]
            add { CommandStatusPropertyCore.AddReset<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, value, null, global::Brinenia.Framework.CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CommandStatusPropertyCore.RemoveReset<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, value, null); }
        }
        public event global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> CommandStatusSet
        {
            [DebuggerHidden]
            add { CommandStatusPropertyCore.AddSet<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, value, null, global::Brinenia.Framework.CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CommandStatusPropertyCore.RemoveSet<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, value, null); }
        }
        public event global::Brinenia.Framework.BindableHandler<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>, global::Brinenia.Framework.IBindableProperty, global::Brinenia.Framework.PropertyHandlerCallReason> CommandStatusListenerCountChanged
        {
            [DebuggerHidden]
            add { CommandStatusPropertyCore.Inner.AddListenerCountChanged<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, true, global::Brinenia.Framework.CallbackAddPosition.Last); }
            [DebuggerHidden]
            remove { CommandStatusPropertyCore.Inner.RemoveListenerCountChanged<global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>(this, global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty, value, null, false); }
        }

        /// <summary>
        /// Returns a reference to the field itself, so a caller can replace or change the stored
        /// core in place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ref global::Brinenia.Framework.BindablePropertyCore<TStatus> _CommandStatus
        {
            get { return ref (CommandStatusPropertyCore); }
        }

        /// <summary>
        /// Each collection has a plain property and an underscore-prefixed property that return the
        /// same field; both return null before Part1Initialize.
        /// </summary>
        public global::Brinenia.Framework.BindableCollection<THost, TContext> CommandContexts { get { return __CommandContexts; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brinenia.Framework.BindableCollection<THost, TContext> _CommandContexts { get { return __CommandContexts; } }
        public global::Brinenia.Framework.BindableCollection<THost, TError> CommandErrors { get { return __CommandErrors; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brinenia.Framework.BindableCollection<THost, TError> _CommandErrors { get { return __CommandErrors; } }
        public global::Brinenia.Framework.BindableCollection<THost, TWarning> CommandWarnings { get { return __CommandWarnings; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brinenia.Framework.BindableCollection<THost, TWarning> _CommandWarnings { get { return __CommandWarnings; } }
        public global::Brinenia.Framework.BindableCollection<THost, global::System.Object> CommandErrorsAndWarnings { get { return __CommandErrorsAndWarnings; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public global::Brinenia.Framework.BindableCollection<THost, global::System.Object> _CommandErrorsAndWarnings { get { return __CommandErrorsAndWarnings; } }

        /// <summary>
        /// Calls the base first so its properties are already listed. It then installs accessors
        /// that cast the owner to this class and return its status core, or that core's Inner, by
        /// reference.
        /// </summary>
        protected override void Part1StaticInitialize(PropertyOwnerBaseTypeInfo TypeInfo)
        {
            base.Part1StaticInitialize(TypeInfo);
            global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty.GetCore = (m, p) => { return ref ((global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>)m).CommandStatusPropertyCore; };
            global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty.GetInnerCore = (m, p) => { return ref ((global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>)m).CommandStatusPropertyCore.Inner; };
            // Both comparers compare status values by reference, so two distinct status objects
            // with equal contents count as different.
            global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty.Equals = (a, b) => { return object.ReferenceEquals(a, b); };
            global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty.Equals2 = (a, b) => { return object.ReferenceEquals(a, b); };
            // Raises capacity by exactly one when needed, ahead of the single Add. For example,
            // with 2 base properties and capacity 2, capacity becomes 3 and the count after Add is
            // 3.
            if (TypeInfo.Properties.Capacity < TypeInfo.Properties.Count + 1)
            {
                TypeInfo.Properties.Capacity = TypeInfo.Properties.Count + 1;
            }
            TypeInfo.Properties.Add(global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty);
            // The name map is rebuilt over the whole list, so a property whose name repeats an
            // earlier one replaces that entry in PropertyByName.
            foreach (var p in TypeInfo.Properties)
            {
                TypeInfo.PropertyByName[p.Name] = p;
            }
        }
        /// <summary>
        /// Keeps the same pool object in this class's typed field and hands it to the base, so both
        /// refer to one pool.
        /// </summary>
        protected void InitializeHandlerPool(global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>._IPropertyHandlerPool_ PropertyHandlerPool)
        {
            this.PropertyHandlerPool = PropertyHandlerPool;
            base.InitializeHandlerPool(PropertyHandlerPool);
        }
        protected override void InitializeHandlerPool()
        {
            // Owner is set in the object initializer, before the pool is passed on to the typed
            // overload.
            InitializeHandlerPool(new AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>._PropertyHandlerPool_<AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>>() { Owner = this });
        }
        protected override void Part1Initialize()
        {
            // The status core is initialized with its property before base.Part1Initialize runs;
            // the collections are created after it.
            CommandStatusPropertyCore.Initialize(global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>.CommandStatusProperty);
            base.Part1Initialize();
            // this as THost yields null when the instance is not a THost, and the collections then
            // receive that null as owner. All four collections are created with XmlIgnore.
            __CommandContexts = new global::Brinenia.Framework.BindableCollection<THost, TContext>(TypeInfo.Type, "CommandContexts", this as THost, global::Brinenia.Framework.BindablePropertyFlags.Normal | global::Brinenia.Framework.BindablePropertyFlags.XmlIgnore, true);
            __CommandErrors = new global::Brinenia.Framework.BindableCollection<THost, TError>(TypeInfo.Type, "CommandErrors", this as THost, global::Brinenia.Framework.BindablePropertyFlags.Normal | global::Brinenia.Framework.BindablePropertyFlags.XmlIgnore, true);
            __CommandWarnings = new global::Brinenia.Framework.BindableCollection<THost, TWarning>(TypeInfo.Type, "CommandWarnings", this as THost, global::Brinenia.Framework.BindablePropertyFlags.Normal | global::Brinenia.Framework.BindablePropertyFlags.XmlIgnore, true);
            __CommandErrorsAndWarnings = new global::Brinenia.Framework.BindableCollection<THost, object>(TypeInfo.Type, "CommandErrorsAndWarnings", this as THost, global::Brinenia.Framework.BindablePropertyFlags.Normal | global::Brinenia.Framework.BindablePropertyFlags.XmlIgnore, true);
        }
        /// <summary>
        /// Because this field is static in a generic class, each combination of type arguments gets
        /// its own property object. It is created with a null argument and the XmlIgnore flag.
        /// </summary>
        public static global::Brinenia.Framework.BindableProperty<TStatus> CommandStatusProperty = new global::Brinenia.Framework.BindableProperty<TStatus>(typeof(global::Brinenia.Framework.AsyncCommandHostBase<THost, TContext, TError, TWarning, TStatus>), nameof(CommandStatus), null, global::Brinenia.Framework.BindablePropertyFlags.XmlIgnore);
    }
}
