// A plain stand-in for Unity's events, not Unity's code.
namespace UnityEngine.Events;

public class UnityEvent
{
    System.Action calls;
    public void AddListener(System.Action call) => calls += call;
    public void Invoke() => calls?.Invoke();
}
