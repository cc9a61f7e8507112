using Brinenia.Framework;

namespace GALTAVIA
{
    /// <summary>
    /// The members of ModelBase that the shipped pieces use but no piece declares (generated in the
    /// framework's form): the handler pool field and the IPropertyOwner PropertyReset/PropertySet
    /// events, as PropertyOwnerBase has them.
    /// </summary>
    internal partial class ModelBase
    {
        private _IPropertyHandlerPool_ _PropertyHandlerPool;

        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IPropertyOwner.PropertyReset
        {
            add
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.AddReset(this, value, null, CallbackAddPosition.Last);
                }
            }
            remove
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.RemoveReset(this, value, null);
                }
            }
        }
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> IPropertyOwner.PropertySet
        {
            add
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.AddSet(this, value, null, CallbackAddPosition.Last);
                }
            }
            remove
            {
                foreach (IBindableProperty Property in TypeInfo.Properties)
                {
                    Property.RemoveSet(this, value, null);
                }
                        }
        }
    }
}
