/// <summary>
/// Platform ad, payment and exit operations that SDKManager forwards calls to.
/// </summary>
public interface ISDK
{
    void InIt();
    void Banner();
    void Inter();
    void Video();
    void ExitGame();
    void Pay();
}
