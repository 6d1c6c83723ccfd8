/*
 * Lists entity kinds with explicit values one to eight; Unknown is zero and the default.
 */
namespace TorreVio
{
	public enum EntityType
	{
		Unknown = 0,
		Camera = 1,
		Monitor = 2,
		Microphone = 3,
		Speaker = 4,
		DigitalInput = 5,
		DigitalOutput = 6,
		SerialPort = 7,
		Ptz = 8
	}
}
