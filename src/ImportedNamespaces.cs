// Namespaces of the studio's own code that files import and use nothing from: declaring them lets
// those `using` lines compile.
namespace com.lorvolin.utils { }
namespace com.lorvolin.utility { }
namespace com.lorvolin.events.response { }
namespace com.lorvolin.fsm { }
namespace Lorvolin.Helpers { }
namespace mytools { }
namespace Welnoren.Analytics.ValueProviders { }
