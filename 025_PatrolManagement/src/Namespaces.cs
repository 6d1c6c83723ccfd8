/*
 * Namespaces the program's files import but whose classes are not part of this program.
 */
namespace PatrolManagement.Constants { }
namespace PatrolManagement.Controls { }
namespace PatrolManagement.Controls.MapHud { }
namespace PatrolManagement.Enums { }
namespace PatrolManagement.Helpers { }
namespace PatrolManagement.Models.Alarm { }
namespace PatrolManagement.Models.Enums { }
namespace PatrolManagement.Models.Guard { }
namespace PatrolManagement.Models.Utils { }
namespace PatrolManagement.Monitoring { }
namespace PatrolManagement.Monitoring.Alarm { }
namespace PatrolManagement.Updater.Utils { }
namespace PatrolManagement.ViewModels { }
