// Namespaces that the game's files import but that hold no type of their own in this version.
namespace Const {}
namespace Extensions {}
namespace Cyvarix.Animation {}
namespace Cyvarix.Component {}
namespace Cyvarix.Constants {}
namespace Cyvarix.Domains {}
namespace Cyvarix.Model {}
namespace Cyvarix.Models.Enum {}
namespace Cyvarix.Network.Request {}
namespace Cyvarix.UI.Scene {}
namespace Cyvarix.Util.DateTime {}
namespace Cyvarix.Util.Exceptions {}
namespace Beltelio.Avatar {}
namespace Beltelio.Network.Response {}
namespace Beltelio.Scene.Event {}
