// Stand-in for the maker's framework: namespaces that the library only imports.
// An empty namespace is seen only by the compilation that declares it, so the library's project compiles this file.
namespace Ice.BO { }
namespace Ice.Bpm { }
namespace Ice.Core { }
namespace Ice.Data { }
namespace Ice.JsonProxy { }
namespace Ice.Lib { }
namespace Ice.Lib.Data { }
namespace Ice.Lib.ExtendedProps { }
namespace Ice.Lib.Framework { }
namespace Ice.Lib.Objects { }
namespace Ice.Lib.Searching { }
namespace Ice.Proxy { }
namespace Ice.Services { }
namespace Ice.Tables { }
namespace Ice.Tablesets { }
namespace Epicor.ServiceModel.Services { }
