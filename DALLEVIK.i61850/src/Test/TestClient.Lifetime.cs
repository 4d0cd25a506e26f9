/*
 * Creates a client connection whose type code adds the Test flag to the client flags.
 */
namespace DALLEVIK.i61850.Test
{
	public partial class TestClient
	{
		public TestClient()
			: base(CPlusPlusType.i61850 | CPlusPlusType.Client | CPlusPlusType.Test)
		{
		}
	}
}
