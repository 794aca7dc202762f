// TVListings/GuideTV.cs imports this namespace but uses nothing from it; it is declared
// (empty) so that the using directive compiles.
namespace FreeMultiPosteTV.Utils.LibraryExtension
{
}
