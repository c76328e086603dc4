// Stand-in: namespaces of the maker's libraries that the project's files only name in
// using lines. Nothing in them is used; one internal marker each lets those lines resolve.
namespace Selnotec.PMethod.DB { internal class Marker { } }
namespace Selnotec.PMethod.XMLConfigParms { internal class Marker { } }
namespace Selnotec.PMethod.Pagination { internal class Marker { } }
namespace Selnotec.PMethod.COMEntity { internal class Marker { } }
namespace Selnotec.PMethod.Validator { internal class Marker { } }
namespace Selnotec.PMethod.Tools { internal class Marker { } }
namespace Selnotec.PMethod.PToolINI { internal class Marker { } }
namespace Selnotec.PMethod.DataConvertion { internal class Marker { } }
namespace Selnotec.PMethod.DataBase { internal class Marker { } }
namespace Selnotec.PMethod.ControlScript { internal class Marker { } }
namespace Selnotec.WordSegment.WordSplitter { internal class Marker { } }
namespace Selnotec.DBPublic { internal class Marker { } }
namespace Common.Utility { internal class Marker { } }
