// Stand-in for the server's client object model (CitObjectModel): the plain objects the code fills
// and hands to the helper. COM objects to Mono, because the code releases them.
namespace CitObjectModel
{
}
