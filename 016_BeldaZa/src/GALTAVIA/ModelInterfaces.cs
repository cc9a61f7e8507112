using Brinenia.Framework;
using TALLALIO;

namespace GALTAVIA
{
    /// <summary>The scene model as its hosts see it: the engine view model it drives.</summary>
    public interface IModelBase
    {
        ViewModel EFX { get; set; }
    }

    /// <summary>The wrapper of the engine view model (EFXWrapper).</summary>
    internal interface IEFXWrapper : IPropertyOwner
    {
    }

    /// <summary>One user profile of the selected endpoint (UserProfile).</summary>
    internal interface IUserProfile : IPropertyOwner
    {
    }

    /// <summary>An audio device as WinRT lists it (MediaDeviceInfo).</summary>
    internal interface IMediaDeviceInfo : IPropertyOwner
    {
    }

    internal interface IInputDeviceInfo : IMediaDeviceInfo
    {
    }

    internal interface IOutputDeviceInfo : IMediaDeviceInfo
    {
    }

    /// <summary>An engine endpoint as the scene model shows it (GALTAVIA.EndpointInfo).</summary>
    internal interface IEndpointInfo : IPropertyOwner
    {
    }

    /// <summary>An item of a bindable collection that mirrors a source collection, holding the source item it stands for.</summary>
    internal interface IBindableCollectionAdapterTargetItem<T>
    {
        T SourceItem { get; set; }
    }

    /// <summary>Maps a string name to the text of the selected language.</summary>
    internal interface IStringMapper
    {
        string GetString(string StringName);
    }

    /// <summary>The strings of the selected language.</summary>
    internal interface IStringProvider
    {
        bool IsRightToLeftLanguage { get; }
        string GetString(string StringName);
    }

    /// <summary>Makes string providers (the theme's strings).</summary>
    internal interface IStringProviderFactory
    {
    }
}

namespace BeldaZa
{
    /// <summary>The main scene model as its hosts see it.</summary>
    public interface IMainModel : GALTAVIA.IModelBase
    {
    }
}
