namespace LanveRo
{
	/// <summary>
	/// Event interface of the display control; the sink helper implements it.
	/// </summary>
	public interface _DGEIAXDisplayEvents
	{
	}

	public interface _DGEIAXDisplayEvents_Event
	{
	}

	public interface GEIAXDisplay : global::LanveRo._DGEIAXDisplay, global::LanveRo._DGEIAXDisplayEvents_Event
	{
	}
}
