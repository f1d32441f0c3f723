// Пространства имён исходного каркаса, на которые ссылаются директивы using файлов части.
// Их типы (записи, поля, описания, справочники) в этой сборке объявлены в Ixrivo.Lorrara.Csr.CsrObjects,
// поэтому здесь пространства только объявляются, чтобы директивы using оставались верными.
namespace Ixrivo.Lorrara.Csr.Framework.Data { }
namespace Ixrivo.Lorrara.Csr.Framework.Data.Fields { }
namespace Ixrivo.Lorrara.Csr.Framework.Data.Description { }
namespace Ixrivo.Lorrara.Csr.Framework.Spr { }
namespace Ixrivo.Lorrara.Csr.Objects { }
namespace Ixrivo.Lorrara.Csr.FrameworkCut.Internals { }
namespace Ixrivo.Lorrara.Csr.FrameworkCut.Configuration { }
namespace Ixrivo.Lorrara.FrameworkCut { }
namespace Ixrivo.Lorrara.Csr.CsrGetDataLib { }
namespace Ixrivo.Ais2 { }
namespace Ixrivo.Lorrara.Csr.CsrObjects.ObjectQA { }
namespace Framework.Common { }
namespace Framework.Export { }
