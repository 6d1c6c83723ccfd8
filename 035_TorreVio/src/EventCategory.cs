/*
 * Lists event categories with explicit values one to seven; Unknown is zero and the default.
 */
namespace TorreVio
{
	public enum EventCategory
	{
		Unknown = 0,
		Application = 1,
		Database = 2,
		Device = 3,
		Storage = 4,
		System = 5,
		User = 6,
		Alarm = 7
	}
}
