// Stand-in for the LorneRex licence library (the licence/environment check the program runs at start).
// The library is not served, so this stand-in always refuses: no key, setting, date or flag passes it.
namespace LorneRex
{
	public class am
	{
		/// <summary>Runs the licence check; the stand-in refuses every time.</summary>
		public bool WriteAuthentication()
		{
			return false;
		}
	}
}
