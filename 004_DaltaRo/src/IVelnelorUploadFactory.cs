namespace DaltaRo
{
	/// <summary>
	/// Gives each upload its own IVelnelorUpload instance.
	/// </summary>
	public interface IVelnelorUploadFactory
	{
		IVelnelorUpload CreateNewUpload();
	}
}
