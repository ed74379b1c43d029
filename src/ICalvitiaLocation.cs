/*
 * Declares an empty interface that marks values passed to location listeners.
 */
namespace Com.Calvitia.Models {
    public interface ICalvitiaLocation {
    }
}
