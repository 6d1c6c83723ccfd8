/*
 * Holds two coordinates and a zoom value as public floats; the parameterless constructor sets all
 * three to zero.
 */
namespace TorreVio
{
	[System.Obsolete("Undocumented feature, do not use")]
	public class PanelRoi
	{
		public float x;

		public float y;

		public float zoom;

		public PanelRoi(float _x, float _y, float _zoom)
		{
			x = _x;
			y = _y;
			zoom = _zoom;
		}

		public PanelRoi()
		{
			x = 0f;
			y = 0f;
			zoom = 0f;
		}
	}
}
