using System.Windows.Forms;
using Lamination_PRO;
using Xunit;

namespace LaminationPro.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void LamProWindowIsCreated()
		{
			using (LamPro form = new LamPro())
			{
				Assert.Equal("Lamination PRO", form.Text);
			}
		}
	}
}
