namespace DALLEVIK.Common
{
    /// <summary>
    /// A model that can be locked for editing, held by a ModelLock.
    /// </summary>
    public interface IModelLock
    {
        void Lock();
        void UnLock();
    }
}
