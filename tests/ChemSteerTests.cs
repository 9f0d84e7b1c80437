using ChemSteer;
using Xunit;

namespace Tests
{
	// DefInstance is one shared form, so every test that touches it stays in this class, which
	// xunit runs one test at a time.
	public class ChemSteerTests
	{
		[Fact]
		public void StartShowsTheSharedFormUntilItIsClosed()
		{
			frmMDUpdOpIP form = frmMDUpdOpIP.DefInstance;
			bool shown = false;
			form.Shown += (sender, e) => { shown = true; form.Close(); };
			typeof(frmMDUpdOpIP).Assembly.EntryPoint.Invoke(null, null);
			Assert.True(shown);
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void DefInstanceIsOneFormUntilClosedOrReplaced()
		{
			frmMDUpdOpIP first = frmMDUpdOpIP.DefInstance;
			Assert.Same(first, frmMDUpdOpIP.DefInstance);
			first.Dispose();
			frmMDUpdOpIP second = frmMDUpdOpIP.DefInstance;
			Assert.NotSame(first, second);
			frmMDUpdOpIP replacement = new frmMDUpdOpIP();
			frmMDUpdOpIP.DefInstance = replacement;
			Assert.Same(replacement, frmMDUpdOpIP.DefInstance);
			frmMDUpdOpIP.DefInstance = null;
			Assert.NotSame(replacement, frmMDUpdOpIP.DefInstance);
		}

		[Fact]
		public void CompIndexIsTheRecordsIndex()
		{
			DOFuelProperties fuel = new DOFuelProperties();
			fuel.Index = 7;
			Assert.Equal(7, fuel.Get_CompIndex());
		}
	}
}
