/*
 * Declares a callback that receives a single IEvent as its argument.
 */
namespace TorreVio
{
	public delegate void EventStreamerEventHandler(IEvent result);
}
