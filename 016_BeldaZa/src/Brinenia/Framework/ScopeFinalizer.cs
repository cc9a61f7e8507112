namespace Brinenia.Framework
{
    using global::System;
    
    /// <summary>
    /// This struct provides a way to execute code when a block (of a preceding using statement) exits.
    /// It is implemented in a non-public struct (and not class).
    /// </summary>
    internal struct ScopeFinalizer : System.IDisposable
    {
        Action FinalizeAction;
        /// <summary>
        /// A null action makes Dispose throw. As a struct, a copy would run the action again when
        /// it is disposed.
        /// </summary>
        public ScopeFinalizer(Action FinalizeAction)
        {
            this.FinalizeAction = FinalizeAction;
        }
        public void Dispose()
        {
            FinalizeAction();
        }
    }
}
