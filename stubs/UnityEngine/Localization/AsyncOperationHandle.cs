// Stand-in for the Addressables AsyncOperationHandle that Localization returns: always already done,
// so a coroutine that yields it goes on at once.
using System.Collections;

namespace UnityEngine.ResourceManagement.AsyncOperations
{
    public struct AsyncOperationHandle<TObject> : IEnumerator
    {
        object IEnumerator.Current
        {
            get { return null; }
        }

        bool IEnumerator.MoveNext()
        {
            return false;
        }

        void IEnumerator.Reset()
        {
        }
    }
}
