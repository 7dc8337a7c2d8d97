namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Marks the managers oAuth2.CreateManager can make (constructor with oAuth2)
    /// </summary>
    public interface IManager
    {
    }
}
