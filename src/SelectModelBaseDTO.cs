/*
 * Minimal pair of an integer Id and a Description text.
 */
namespace EasyLink.Core.DTO
{
    public class SelectModelBaseDTO
    {
        public int Id { get; set; }

        public string Description { get; set; }
    }
}
