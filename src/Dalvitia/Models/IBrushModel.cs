/*
 * Declares an empty interface that asks nothing of its implementers.
 */
namespace Dalvitia.Models
{
    public interface IBrushModel
    {
    }
}
