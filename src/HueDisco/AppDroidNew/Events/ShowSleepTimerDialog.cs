/*
 * Data-free message class with no base class; only its type carries meaning.
 */
namespace HueDisco.AppDroidNew.Events
{
	public class ShowSleepTimerDialog
	{
		public ShowSleepTimerDialog()
		{
		}
	}
}
