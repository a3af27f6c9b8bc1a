using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Collections;



namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Holds each value at most once. Pushing a value that is already present moves it to the top
    /// instead of adding it again.
    /// </summary>
    public class RollbackUniqueStack<T> : IRollbackStack<T>
    {
        protected readonly Action<T> m_rollbackCallback = null;
        protected readonly Stack<T> m_stack = new Stack<T>();

        #region CTOR(s)

        public RollbackUniqueStack(T aDefaultValue, Action<T> rollbackCallback)
        {
            m_rollbackCallback = rollbackCallback;
            // The default value starts at the bottom, so Count is 1 from the start. RollbackAll
            // hands it to the callback last.
            this.m_stack.Push(aDefaultValue);
        }

        #endregion

        #region IRollbackStack<T> Members

        /// <summary>
        /// Gets the number of elements contained in the <see cref="T:System.Collections.Generic.IReadOnlyCollection`1"></see>.
        /// </summary>
        /// <returns>
        /// The number of elements contained in the <see cref="T:System.Collections.Generic.IReadOnlyCollection`1"></see>.
        /// </returns>
        public int Count
        {
            get { return m_stack.Count; }
        }

        /// <summary>
        /// Returns the object at the top of the <see cref="T:System.Collections.Generic.Stack`1"></see> without removing it.
        /// </summary>
        /// <returns>
        /// The object at the top of the <see cref="T:System.Collections.Generic.Stack`1"></see>.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">
        /// The <see cref="T:System.Collections.Generic.Stack`1"></see> is empty.
        /// </exception>
        public T Peek()
        {
            return m_stack.Peek();
        }

        /// <summary>
        /// Removes and returns the object at the top of the <see cref="T:System.Collections.Generic.Stack`1"></see>.
        /// </summary>
        /// <returns>
        /// The object removed from the top of the <see cref="T:System.Collections.Generic.Stack`1"></see>.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">
        /// The <see cref="T:System.Collections.Generic.Stack`1"></see> is empty.
        /// </exception>
        public T Pop()
        {
            return m_stack.Pop();
        }

        /// <summary>
        /// Inserts an object at the top of the <see cref="T:System.Collections.Generic.Stack`1"></see>.
        /// </summary>
        /// <param name="aValueToSet">The object to push onto the <see cref="T:System.Collections.Generic.Stack`1"></see>. The value can be null for reference types.</param>
        public void Push(T aValueToSet)
        {
            // Example: with A,B,C from bottom to top, Push(A) gives B,C,A and Push(D) gives
            // A,B,C,D.
            if (!m_stack.Contains(aValueToSet))
            {
                m_stack.Push(aValueToSet);
            }
            else
            {
                ReorderStackSetDuplicateValueOnTop(aValueToSet);
            }
        }

        /// <summary>
        /// Führt einen rollback aus. Der auf dem Stapel befindliche alte wert wird mit dem Rollback - Callback wiederhergestellt. 
        /// </summary>
        /// <exception cref="NotSupportedException">Wenn kein Callback angegeben wurde.</exception>
        public void Rollback()
        {
            // The callback is checked before emptiness, so a stack without a callback throws even
            // when it is empty.
            if (m_rollbackCallback == null)
            {
                throw new NotSupportedException("Es muss ein gültiges Callback über den Konstruktor übergeben worden sein.");
            }

            // An empty stack makes this a no-op rather than an InvalidOperationException.
            if (m_stack.Any())
            {
                m_rollbackCallback.Invoke(Pop());
            }
        }

        public void RollbackAll()
        {
            // Passes every element to the callback from top to bottom, ending with the
            // constructor's default value.
            while (m_stack.Any())
            {
                Rollback();
            }
        }

        #endregion IRollbackStack<T> Members

        #region Methods

        private void ReorderStackSetDuplicateValueOnTop(T aValueToSet)
        {
            // Enumerating a Stack yields its elements top first, so reversing gives bottom-to-top
            // order. Pushing them again in that order rebuilds the original order.
            var reversedCurrentStack = m_stack.Reverse().ToList();
            m_stack.Clear();
            foreach (T currentElem in reversedCurrentStack)
            {
                // The static Equals also accepts null elements and a null value.
                if (!Equals(currentElem, aValueToSet))
                {
                    m_stack.Push(currentElem);
                }
            }

            m_stack.Push(aValueToSet);
        }
    }

    #endregion
}
