// The tutoring states import the namespace ITS; none of its types is used, so it stays empty.
namespace ITS
{
}
