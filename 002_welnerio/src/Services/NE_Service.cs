/*
 * Pairs a service result of reference type T with its procedure log. A missing log, a missing
 * result or a caught exception is turned into a log that carries one error step with a fixed event
 * code.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
	// Обобщен тип за резултат от сървис
	public class NE_Service<T> where T: class
	{

		// Лог за сървиз процедура
		public ProcedureLog Log { get; set; }

		// Резултат от сървиз процедура
		public T Res { get; set; }

		// Конструктор
		public NE_Service(ProcedureLog Log, T Res)
		{
			this.Log = Log;
			this.Res = Res;

			if (this.Log == null)
			{
				this.Log = new ProcedureLog();
				this.Log.ErrorCount = 1;
				this.Log.ProcedureStepLog = new System.Collections.Generic.List<ProcedureStepLog>();
				this.Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					EventCode = 90001000,
					EventType = EventTypes.Error,
					EventMessage = "Server error 90001000.",
				});
				// Returning here keeps the 90001000 entry as the only step when Res is also null;
				// otherwise the check below would replace it.
				return;
			}

			if (Res == null)
			{
				// Replaces any steps already in the server log with this single entry, and leaves
				// ErrorCount as it was.
				this.Log.ProcedureStepLog = new System.Collections.Generic.List<ProcedureStepLog>();
				this.Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					EventCode = 90001001,
					EventType = EventTypes.Error,
					EventMessage = "Server error 90001001.",
				});
			}
		}

		// Конструктор
		public NE_Service(System.Exception Ex)
		{
			// Res stays null on this path, so callers have only the log, with the exception's
			// message as its one error step.
			Log = new ProcedureLog();
			Log.ErrorCount = 1;
			Log.ProcedureStepLog = new System.Collections.Generic.List<ProcedureStepLog>();
			Log.ProcedureStepLog.Add(new ProcedureStepLog()
			{
				EventCode = 90001002,
				EventType = EventTypes.Error,
				EventMessage = Ex.Message,
			});
		}
	}
}
