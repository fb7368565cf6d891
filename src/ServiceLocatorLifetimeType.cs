namespace CyneRex.ServiceLocator
{
    /// <summary>
    /// Picks the registration lifetime; members not given explicit values, so reordering changes
    /// their numbers.
    /// </summary>
    public enum ServiceLocatorLifetimeType
    {
        /// <summary>
        /// Always new instance
        /// </summary>
        NewInstance,

        /// <summary>
        /// Same instane in all threads
        /// </summary>
        Singletone,

        /// <summary>
        /// Same instance per thread
        /// </summary>
        SingletonePerThread
    }
}
