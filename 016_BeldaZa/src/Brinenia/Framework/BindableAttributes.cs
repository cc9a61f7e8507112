using System;

namespace Brinenia.Framework
{
    /// <summary>
    /// Declares on a model class that values of SourceType may be used as TargetType. Every
    /// partial part of a class may carry it, so it may repeat.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    internal sealed class IsAssignableFromAttribute : Attribute
    {
        public Type TargetType { get; }
        public Type SourceType { get; }
        public bool Check { get; }

        public IsAssignableFromAttribute(Type TargetType, Type SourceType, bool Check = true)
        {
            this.TargetType = TargetType;
            this.SourceType = SourceType;
            this.Check = Check;
        }
    }

    internal enum Getter
    {
        None,
        Public
    }

    internal enum Setter
    {
        None,
        Public
    }

    /// <summary>
    /// Marks a field as the backing value of the bindable property Name, with the access its
    /// getter and setter get.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class BindablePropertyAttribute : Attribute
    {
        public string Name { get; }
        public Getter Getter { get; set; } = Getter.Public;
        public Setter Setter { get; set; } = Setter.Public;

        public BindablePropertyAttribute(string Name)
        {
            this.Name = Name;
        }
    }

    /// <summary>
    /// Marks a method as the handler of event EventName (e.g. PropertySet) of property
    /// PropertyName; Tag names the type the binding belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    internal sealed class BindableHandlerAttribute : Attribute
    {
        public string PropertyName { get; }
        public string EventName { get; }
        public Type Tag { get; set; }

        public BindableHandlerAttribute(string PropertyName, string EventName)
        {
            this.PropertyName = PropertyName;
            this.EventName = EventName;
        }
    }

    /// <summary>
    /// Marks a method as the handler that undoes a BindableHandler when property PropertyName is
    /// reset (event EventName, e.g. PropertyReset).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    internal sealed class BindableResetHandlerAttribute : Attribute
    {
        public string PropertyName { get; }
        public string EventName { get; }
        public Type Tag { get; set; }

        public BindableResetHandlerAttribute(string PropertyName, string EventName)
        {
            this.PropertyName = PropertyName;
            this.EventName = EventName;
        }
    }

    /// <summary>
    /// Names the type (or type parameter) that owns the bindable members of a generic class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class BindableOwnerTypeNameAttribute : Attribute
    {
        public string Name { get; }

        public BindableOwnerTypeNameAttribute(string Name)
        {
            this.Name = Name;
        }
    }

    /// <summary>
    /// Marks a model class whose bindable members views bind to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class ViewBindingAttribute : Attribute
    {
    }
}
