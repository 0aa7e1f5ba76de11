using System.Windows.Forms;
using Xunit;

namespace GumpCreator.Tests
{
	public class StartTests
	{
		[Fact]
		public void OpensOnANewDesignNamedNewgump1()
		{
			using (var editor = Ui.Start())
			{
				Assert.Equal("newgump1", Ui.Get<Gump>(editor, "m_Gump").Name);
				Assert.Equal("Page 0 [Background]", Ui.Get<ComboBox>(editor, "pageCombo").Text);
				Assert.Equal("newgump1 [Gump]", Ui.Get<ComboBox>(editor, "componentCombo").Text);
				Assert.Equal("newgump1", Ui.Get<TextBox>(editor, "nameBox").Text);
				Assert.True(Ui.Get<Panel>(editor, "closablePanel2").Visible);
				Assert.False(Ui.Get<Panel>(editor, "zPanel2").Visible);
			}
		}
	}
}
