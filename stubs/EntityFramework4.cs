// Stand-in for the Entity Framework 4 namespaces of .NET Framework's System.Data.Entity, which
// .NET 10 does not have. The files use the EF4 names; EntityFramework 6 (NuGet) serves the same
// types under System.Data.Entity.Core.*, so the EF4 namespaces are declared empty here and the
// global usings below make their names resolve to EF6.
global using System.Data.Entity.Core.Objects;
global using System.Data.Entity.Core.EntityClient;

namespace System.Data.Objects
{
}

namespace System.Data.Objects.DataClasses
{
}

namespace System.Data.EntityClient
{
}
