// Stands in for four third-party libraries that the scripts import and use nothing from: the tweening
// library (DG.Tweening), the sound manager (DarkTonic.MasterAudio), MiniJSON and the zlib streams
// (Ionic.Zlib). An empty namespace is enough for those `using` lines; compiled with the scripts.
namespace DG.Tweening { }
namespace DarkTonic.MasterAudio { }
namespace MiniJSON { }
namespace Ionic.Zlib { }
