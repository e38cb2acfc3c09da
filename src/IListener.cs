/// <summary>
/// Callback that GameManager.StartGame invokes on each listener when play begins.
/// </summary>
public interface IListener
{
    void IPlay();
}
