// Namespaces named by a `using` whose types this program does not use.
namespace CHIP { }
namespace Hwnbizcn { }
namespace RenmeLia { } // until 009_RenmeLia is in the build
