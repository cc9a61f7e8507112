using System;
using System.Diagnostics;
using Brinenia.Framework;

namespace BeldaZa
{
    partial class MainModel : IMainModel
    {
        /* Event Handlers (Generated) */ 
        //EQSlider8_Maximum Property
        ///<summary>Called when the value of IMainModel.EQSlider8_Maximum property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MaximumChanged
        {
            // Changed handlers are kept by the core's Inner part, and the property identifier is
            // passed on each add and remove. This lets the handler receive which property fired
            // through its IBindableProperty argument. Subscribe and unsubscribe with the same
            // identifier, or the handler will not be found on removal.
            add { EQSlider8_MaximumPropertyCore.Inner.AddChanged(this, EQSlider8_MaximumProperty, value); }
            remove { EQSlider8_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider8_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider8_Maximum property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MaximumReset
        {
            // Reset handlers are stored on the outer core and take only the owner, unlike the
            // changed, changing, coercing and listener-count events, which go through Inner with
            // the property identifier. Keep this split when adding events, because each side keeps
            // its own handler list.
            add { EQSlider8_MaximumPropertyCore.AddReset(this, value); }
            remove { EQSlider8_MaximumPropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider8_Maximum property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MaximumSet
        {
            // Set handlers are also held on the outer core, so a handler added here and removed
            // through an Inner method would stay attached.
            add { EQSlider8_MaximumPropertyCore.AddSet(this, value); }
            remove { EQSlider8_MaximumPropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider8_Maximum property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider8_MaximumListenerCountChanged
        {
            // Listener-count handlers sit on Inner beside the changed handlers, so a view can
            // track subscriptions to this property's events. The same identifier must be used on
            // add and remove.
            add { EQSlider8_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider8_MaximumProperty, value); }
            remove { EQSlider8_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider8_MaximumProperty, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider8_MaximumPropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider8_Maximum { get { return ref EQSlider8_MaximumPropertyCore; } } 
        /* Property Implementations (Generated) */ 
        //EQSlider9_Value Property
        ///<summary>Called when the value of IMainModel.EQSlider9_Value property is changing.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_ValueChanging
        {
            // Changing handlers are added through Inner with this property's identifier, the same
            // path the changed and coercing handlers use. Keeping them on one path lets a handler
            // compare the identifier it receives with the one it subscribed to.
            add { EQSlider9_ValuePropertyCore.Inner.AddChanging(this, EQSlider9_ValueProperty, value); }
            remove { EQSlider9_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider9_ValueProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Value property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_ValueChanged
        {
            add { EQSlider9_ValuePropertyCore.Inner.AddChanged(this, EQSlider9_ValueProperty, value); }
            remove { EQSlider9_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider9_ValueProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Value property is being coerced to adjust the assigned value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_ValueCoercing
        {
            // Coercing handlers run while an assigned value is being adjusted, before it is
            // stored. A handler here can therefore change what the getter later returns. For
            // example, assigning 12 to a band value might be stored as a different number if a
            // handler limits it.
            add { EQSlider9_ValuePropertyCore.Inner.AddCoercing(this, EQSlider9_ValueProperty, value); }
            remove { EQSlider9_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider9_ValueProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Value property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_ValueReset
        {
            // The reset event is raised when the core returns to its default value, which is a
            // different path from an ordinary assignment through the setter.
            add { EQSlider9_ValuePropertyCore.AddReset(this, value); }
            remove { EQSlider9_ValuePropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Value property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_ValueSet
        {
            // Set handlers are tied to assignments made through the property setter, which always
            // calls SetValue.
            add { EQSlider9_ValuePropertyCore.AddSet(this, value); }
            remove { EQSlider9_ValuePropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider9_Value property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_ValueListenerCountChanged
        {
            // The listener-count event sees the handler lists that Inner keeps for this property's
            // identifier.
            add { EQSlider9_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider9_ValueProperty, value); }
            remove { EQSlider9_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider9_ValueProperty, value); }
        }
        /// <summary>Gets or sets a value for IMainModel.EQSlider9_Value property (handled by EQSlider9_ValuePropertyCore).</summary>
        public System.Double EQSlider9_Value
        {
            // The getter reads the core's stored value directly and raises nothing, so reading
            // this property never notifies any listener.
            get { return EQSlider9_ValuePropertyCore.Value; }
            // Assignment goes through SetValue with this model as the owner rather than writing
            // the stored value, so the core can run its changing, coercing, changed and set steps.
            // Writing the core's value through the ref accessor would bypass all of them.
            set { EQSlider9_ValuePropertyCore.SetValue(this, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider9_ValuePropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider9_Value { get { return ref EQSlider9_ValuePropertyCore; } } 
        /* Property Implementations (Generated) */ 
        //EQSlider9_Minimum Property
        ///<summary>Called when the value of IMainModel.EQSlider9_Minimum property is changing.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MinimumChanging
        {
            // The minimum of this band has its own core, separate from the value and the maximum
            // cores. Changing the minimum therefore raises only the minimum's events and does not
            // itself notify listeners of the band value.
            add { EQSlider9_MinimumPropertyCore.Inner.AddChanging(this, EQSlider9_MinimumProperty, value); }
            remove { EQSlider9_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider9_MinimumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Minimum property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MinimumChanged
        {
            add { EQSlider9_MinimumPropertyCore.Inner.AddChanged(this, EQSlider9_MinimumProperty, value); }
            remove { EQSlider9_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider9_MinimumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Minimum property is being coerced to adjust the assigned value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MinimumCoercing
        {
            add { EQSlider9_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider9_MinimumProperty, value); }
            remove { EQSlider9_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider9_MinimumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Minimum property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MinimumReset
        {
            // The minimum's reset handlers are stored on the outer core with the owner only, with
            // no identifier.
            add { EQSlider9_MinimumPropertyCore.AddReset(this, value); }
            remove { EQSlider9_MinimumPropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Minimum property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MinimumSet
        {
            add { EQSlider9_MinimumPropertyCore.AddSet(this, value); }
            remove { EQSlider9_MinimumPropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider9_Minimum property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MinimumListenerCountChanged
        {
            // The minimum's listener-count handlers are kept by Inner under the minimum's
            // identifier.
            add { EQSlider9_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider9_MinimumProperty, value); }
            remove { EQSlider9_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider9_MinimumProperty, value); }
        }
        /// <summary>Gets or sets a value for IMainModel.EQSlider9_Minimum property (handled by EQSlider9_MinimumPropertyCore).</summary>
        public System.Double EQSlider9_Minimum
        {
            get { return EQSlider9_MinimumPropertyCore.Value; }
            // Every assignment to the minimum passes through the core with this model as owner, so
            // the minimum's coercing and set handlers see it.
            set { EQSlider9_MinimumPropertyCore.SetValue(this, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider9_MinimumPropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider9_Minimum { get { return ref EQSlider9_MinimumPropertyCore; } } 
        /* Property Implementations (Generated) */ 
        //EQSlider9_Maximum Property
        ///<summary>Called when the value of IMainModel.EQSlider9_Maximum property is changing.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MaximumChanging
        {
            // The maximum uses its own core as well. Nothing in these accessors keeps minimum,
            // value and maximum in order relative to one another, so any such rule must live in
            // the coercing handlers or elsewhere.
            add { EQSlider9_MaximumPropertyCore.Inner.AddChanging(this, EQSlider9_MaximumProperty, value); }
            remove { EQSlider9_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider9_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Maximum property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MaximumChanged
        {
            add { EQSlider9_MaximumPropertyCore.Inner.AddChanged(this, EQSlider9_MaximumProperty, value); }
            remove { EQSlider9_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider9_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Maximum property is being coerced to adjust the assigned value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MaximumCoercing
        {
            add { EQSlider9_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider9_MaximumProperty, value); }
            remove { EQSlider9_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider9_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Maximum property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MaximumReset
        {
            // The maximum's reset handlers are stored on the outer core with the owner only, with
            // no identifier.
            add { EQSlider9_MaximumPropertyCore.AddReset(this, value); }
            remove { EQSlider9_MaximumPropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider9_Maximum property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MaximumSet
        {
            add { EQSlider9_MaximumPropertyCore.AddSet(this, value); }
            remove { EQSlider9_MaximumPropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider9_Maximum property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider9_MaximumListenerCountChanged
        {
            // The maximum's listener-count handlers are kept by Inner under the maximum's
            // identifier.
            add { EQSlider9_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider9_MaximumProperty, value); }
            remove { EQSlider9_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider9_MaximumProperty, value); }
        }
        /// <summary>Gets or sets a value for IMainModel.EQSlider9_Maximum property (handled by EQSlider9_MaximumPropertyCore).</summary>
        public System.Double EQSlider9_Maximum
        {
            get { return EQSlider9_MaximumPropertyCore.Value; }
            // Every assignment to the maximum passes through the core the same way, so maximum
            // handlers run on each assignment.
            set { EQSlider9_MaximumPropertyCore.SetValue(this, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider9_MaximumPropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider9_Maximum { get { return ref EQSlider9_MaximumPropertyCore; } } 
        /* Property Implementations (Generated) */ 
        //EQSlider10_Value Property
        ///<summary>Called when the value of IMainModel.EQSlider10_Value property is changing.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_ValueChanging
        {
            // This band follows the same pattern as the one above: changing, changed and coercing
            // handlers go through Inner with the identifier.
            add { EQSlider10_ValuePropertyCore.Inner.AddChanging(this, EQSlider10_ValueProperty, value); }
            remove { EQSlider10_ValuePropertyCore.Inner.RemoveChanging(this, EQSlider10_ValueProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Value property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_ValueChanged
        {
            add { EQSlider10_ValuePropertyCore.Inner.AddChanged(this, EQSlider10_ValueProperty, value); }
            remove { EQSlider10_ValuePropertyCore.Inner.RemoveChanged(this, EQSlider10_ValueProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Value property is being coerced to adjust the assigned value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_ValueCoercing
        {
            add { EQSlider10_ValuePropertyCore.Inner.AddCoercing(this, EQSlider10_ValueProperty, value); }
            remove { EQSlider10_ValuePropertyCore.Inner.RemoveCoercing(this, EQSlider10_ValueProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Value property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_ValueReset
        {
            // The reset event for this band value is kept on the outer core and takes only the
            // owner, like the other reset events in this file.
            add { EQSlider10_ValuePropertyCore.AddReset(this, value); }
            remove { EQSlider10_ValuePropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Value property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_ValueSet
        {
            // Set handlers for this band value are held on the outer core and are separate from
            // its changed handlers.
            add { EQSlider10_ValuePropertyCore.AddSet(this, value); }
            remove { EQSlider10_ValuePropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider10_Value property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_ValueListenerCountChanged
        {
            // This band value's listener-count handlers are kept by Inner under its own
            // identifier.
            add { EQSlider10_ValuePropertyCore.Inner.AddListenerCountChanged(this, EQSlider10_ValueProperty, value); }
            remove { EQSlider10_ValuePropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider10_ValueProperty, value); }
        }
        /// <summary>Gets or sets a value for IMainModel.EQSlider10_Value property (handled by EQSlider10_ValuePropertyCore).</summary>
        public System.Double EQSlider10_Value
        {
            get { return EQSlider10_ValuePropertyCore.Value; }
            // The band value setter routes through SetValue so that coercion and notification
            // apply to it too.
            set { EQSlider10_ValuePropertyCore.SetValue(this, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider10_ValuePropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider10_Value { get { return ref EQSlider10_ValuePropertyCore; } } 
        /* Property Implementations (Generated) */ 
        //EQSlider10_Minimum Property
        ///<summary>Called when the value of IMainModel.EQSlider10_Minimum property is changing.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MinimumChanging
        {
            add { EQSlider10_MinimumPropertyCore.Inner.AddChanging(this, EQSlider10_MinimumProperty, value); }
            remove { EQSlider10_MinimumPropertyCore.Inner.RemoveChanging(this, EQSlider10_MinimumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Minimum property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MinimumChanged
        {
            add { EQSlider10_MinimumPropertyCore.Inner.AddChanged(this, EQSlider10_MinimumProperty, value); }
            remove { EQSlider10_MinimumPropertyCore.Inner.RemoveChanged(this, EQSlider10_MinimumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Minimum property is being coerced to adjust the assigned value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MinimumCoercing
        {
            add { EQSlider10_MinimumPropertyCore.Inner.AddCoercing(this, EQSlider10_MinimumProperty, value); }
            remove { EQSlider10_MinimumPropertyCore.Inner.RemoveCoercing(this, EQSlider10_MinimumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Minimum property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MinimumReset
        {
            add { EQSlider10_MinimumPropertyCore.AddReset(this, value); }
            remove { EQSlider10_MinimumPropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Minimum property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MinimumSet
        {
            add { EQSlider10_MinimumPropertyCore.AddSet(this, value); }
            remove { EQSlider10_MinimumPropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider10_Minimum property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MinimumListenerCountChanged
        {
            // This band minimum's listener-count handlers are kept by Inner under its own
            // identifier.
            add { EQSlider10_MinimumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider10_MinimumProperty, value); }
            remove { EQSlider10_MinimumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider10_MinimumProperty, value); }
        }
        /// <summary>Gets or sets a value for IMainModel.EQSlider10_Minimum property (handled by EQSlider10_MinimumPropertyCore).</summary>
        public System.Double EQSlider10_Minimum
        {
            get { return EQSlider10_MinimumPropertyCore.Value; }
            // The minimum setter for this band routes through SetValue so its handlers run on
            // every assignment.
            set { EQSlider10_MinimumPropertyCore.SetValue(this, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider10_MinimumPropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider10_Minimum { get { return ref EQSlider10_MinimumPropertyCore; } } 
        /* Property Implementations (Generated) */ 
        //EQSlider10_Maximum Property
        ///<summary>Called when the value of IMainModel.EQSlider10_Maximum property is changing.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MaximumChanging
        {
            add { EQSlider10_MaximumPropertyCore.Inner.AddChanging(this, EQSlider10_MaximumProperty, value); }
            remove { EQSlider10_MaximumPropertyCore.Inner.RemoveChanging(this, EQSlider10_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Maximum property is changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MaximumChanged
        {
            add { EQSlider10_MaximumPropertyCore.Inner.AddChanged(this, EQSlider10_MaximumProperty, value); }
            remove { EQSlider10_MaximumPropertyCore.Inner.RemoveChanged(this, EQSlider10_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Maximum property is being coerced to adjust the assigned value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MaximumCoercing
        {
            add { EQSlider10_MaximumPropertyCore.Inner.AddCoercing(this, EQSlider10_MaximumProperty, value); }
            remove { EQSlider10_MaximumPropertyCore.Inner.RemoveCoercing(this, EQSlider10_MaximumProperty, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Maximum property has been reset to the default value.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MaximumReset
        {
            add { EQSlider10_MaximumPropertyCore.AddReset(this, value); }
            remove { EQSlider10_MaximumPropertyCore.RemoveReset(this, value); }
        }
        ///<summary>Called when the value of IMainModel.EQSlider10_Maximum property is set via the property setter.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MaximumSet
        {
            add { EQSlider10_MaximumPropertyCore.AddSet(this, value); }
            remove { EQSlider10_MaximumPropertyCore.RemoveSet(this, value); }
        }
        ///<summary>Called when the count of handlers of an events related to IMainModel.EQSlider10_Maximum property are changed.</summary>
        public event BindableHandler<MainModel, IBindableProperty, PropertyHandlerCallReason> EQSlider10_MaximumListenerCountChanged
        {
            // This band maximum's listener-count handlers are kept by Inner under its own
            // identifier.
            add { EQSlider10_MaximumPropertyCore.Inner.AddListenerCountChanged(this, EQSlider10_MaximumProperty, value); }
            remove { EQSlider10_MaximumPropertyCore.Inner.RemoveListenerCountChanged(this, EQSlider10_MaximumProperty, value); }
        }
        /// <summary>Gets or sets a value for IMainModel.EQSlider10_Maximum property (handled by EQSlider10_MaximumPropertyCore).</summary>
        public System.Double EQSlider10_Maximum
        {
            get { return EQSlider10_MaximumPropertyCore.Value; }
            // The maximum setter for this band routes through SetValue so its handlers run on
            // every assignment.
            set { EQSlider10_MaximumPropertyCore.SetValue(this, value); }
        }
        ///<summary>Contains pointer to a property core EQSlider10_MaximumPropertyCore</summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ref BindablePropertyCore<System.Double> _EQSlider10_Maximum { get { return ref EQSlider10_MaximumPropertyCore; } } 
        /* Property Implementations (Generated) */ 
    }
}
