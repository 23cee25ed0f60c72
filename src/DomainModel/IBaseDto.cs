namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// Marks the data-transfer objects that the web service returns.
    /// </summary>
    public interface IBaseDto
    {
    }
}
