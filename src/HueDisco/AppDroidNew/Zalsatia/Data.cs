namespace HueDisco.AppDroidNew.Zalsatia
{
	/// <summary>
	/// The salt and the public key that MainActivity hands to the licence check. None is held
	/// here: the licence-checker stand-in refuses every check anyway.
	/// </summary>
	public class Data
	{
		public byte[] Salt = new byte[0];
		public string Yek = "";
	}
}
