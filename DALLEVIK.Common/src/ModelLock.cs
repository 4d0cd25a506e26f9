/*
 * Ties a model lock to a scope: the constructor calls Lock on the given IModelLock and Dispose
 * calls its UnLock, so a using block releases it even if an exception escapes.
 */
using System;

namespace DALLEVIK.Common
{
    public class ModelLock : IDisposable
    {
        private IModelLock m_modelLock;

        private ModelLock()
        {
            this.m_modelLock = null;
        }

        public ModelLock(IModelLock model)
        {
            m_modelLock = model;
            model.Lock();
        }
        private void UnLock()
        {
            UnLockAfterException();
        }
        private void UnLockAfterException()
        {
            if (m_modelLock != null)
            {
                m_modelLock.UnLock();
                // Clearing the field makes a second Dispose a no-op instead of unlocking twice.
                m_modelLock = null;
            }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnLockAfterException();
            }
            else
            {
                UnLockAfterException();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
