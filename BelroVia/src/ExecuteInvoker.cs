/*
 * Defines an Executor callback type and an interface that returns one.
 */
namespace BelroVia
{
	public delegate void ExecuteInvoker(Executor e);

	public interface IExecuteInvoker
	{
		ExecuteInvoker BeginInvoke();
	}
}
