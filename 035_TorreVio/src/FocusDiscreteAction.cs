/*
 * Lists discrete focus actions; the member named Zero has the value zero.
 */
namespace TorreVio
{
	public enum FocusDiscreteAction
	{
		Zero,
		Infinity,
		JumpNear,
		JumpFar,
		StepNear,
		StepFar
	}
}
