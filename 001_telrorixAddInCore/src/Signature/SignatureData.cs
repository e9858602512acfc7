/*
 * Collects disposable objects that belong to signature input so they are released together.
 * Subclasses call Prepare to dispose any earlier set before building new ones and register each
 * resource with AddComponent. Dispose releases them in the order they were added.
 */
using System;
using System.Collections.Generic;

namespace telrorix.AddIn.Core.Signature
{
    public abstract class SignatureData : IDisposable
    {
        private List<IDisposable> _disposableCompontents;

        protected virtual void Prepare()
        {
            DisposeComponents();

            _disposableCompontents = new List<IDisposable>();
        }

        public void AddComponent(IDisposable disposable)
        {
            if (_disposableCompontents == null)
            {
                _disposableCompontents = new List<IDisposable>();
            }

            _disposableCompontents.Add(disposable);
        }

        /// <summary>
        /// The list is set to null afterwards, so a repeated Dispose does nothing and AddComponent
        /// after Dispose starts a fresh list.
        /// </summary>
        private void DisposeComponents()
        {
            if (_disposableCompontents != null)
            {
                foreach (var disposable in _disposableCompontents)
                {
                    disposable.Dispose();
                }

                _disposableCompontents.Clear();

                _disposableCompontents = null;
            }
        }

        public virtual void Dispose()
        {
            DisposeComponents();
        }
    }
}
