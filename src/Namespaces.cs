// Namespaces that files of the project name in using lines and that hold nothing the project uses.
namespace Selnotec.www.DatasInfo.DataLayer.EntityInfo { }
namespace Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap { }
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses.DataBasic { }
namespace Selnotec.www.DatasInfo.DataLayer.LogicLayer { }
namespace Selnotec.www.DatasInfo.DataLayer.DataMapper { }
