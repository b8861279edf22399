// Placeholder so the stubs library builds until its stand-ins land.
namespace Stubs { }
