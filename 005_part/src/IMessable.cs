/// <summary>
/// Implementers react to a state change after it happens.
/// </summary>
public interface IMessable
{
    void OnMessed();
    void OnCleaned();
}
