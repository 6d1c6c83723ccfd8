namespace WebOperator.Models.Interfaces
{
	/// <summary>
	/// A model whose changes are written to the audit trail by the Log filter.
	/// </summary>
	public interface IViewableLog
	{
	}
}
