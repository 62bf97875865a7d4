// Namespaces named by a `using` whose types this program does not use.
namespace CHIP { }
namespace Hwnbizcn { }
