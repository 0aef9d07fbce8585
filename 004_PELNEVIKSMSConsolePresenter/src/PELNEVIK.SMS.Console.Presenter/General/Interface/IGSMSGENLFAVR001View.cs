/*
 * Favourites state: untyped data sources for favourite and non-favourite items, code and name
 * inputs for each, a ChangedList IList and a nullable FavType.
 */
using System.Collections;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLFAVR001View
    {
        IList ChangedList { get; set; }
        object NonFavouriteDataSource { get; set; }
        object IsFavouriteDataSource { get; set; }
        string CodeFav { get; set; }
        string NameFav { get; set; }
        string CodeNonFav { get; set; }
        string NameNonFav { get; set; }
        byte? FavType { get; set; }
    }
}
