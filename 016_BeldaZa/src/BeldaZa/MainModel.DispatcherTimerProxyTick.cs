/*
 * Forwards subscriptions on the proxy's public Tick event to a private field-like event, so every
 * handler gathers in one backing delegate.
 */
namespace BeldaZa
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Brinenia.Framework;
    using TALLALIO;
    using GALTAVIA;

    sealed partial class MainModel : ModelBase, IMainModel
    {
        partial class DispatcherTimerProxy : IDispatcherTimerProxy
        {
            /// <summary>
            /// Being private, _Tick can be raised only by code inside this class.
            /// </summary>
            private event EventHandler<Object> _Tick;
            public event EventHandler<Object> Tick
            {
                add
                {
                    _Tick += value;
                }
                remove
                {
                    _Tick -= value;
                }
            }
        }
    }
}
