using SQLite;

namespace DaltaRo
{
	/// <summary>
	/// Base business entity interface. Requires descendants to have a property named ID.
	/// </summary>
	public interface IBusinessEntity
	{
		/// <summary>
		/// Entities are looked up and stored by this ID.
		/// </summary>
		int ID { get; set; }
	}
}
