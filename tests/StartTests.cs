/*
 * Drives the editor form for each supported platform through the Editor harness and checks what a
 * user sees right after start: no messages, bound sensor and actuator lists, the current world in
 * the root title, and the combo box defaults. Each test runs its body inside Editor.Run and
 * disposes its Editor before returning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CSR;
using RED_StateMachine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// OzObstacleCourse is the one platform that opens on world 2 and has no world number in its
    /// root title; the three rescue platforms open on world 1.
    /// </summary>
    [Theory]
    [InlineData("OzObstacleCourse", " Statements", 2)]
    [InlineData("RMU_Rescue_I", " World1 Statements", 1)]
    [InlineData("UNV_Rescue_I", " World1 Statements", 1)]
    [InlineData("DasCloud_Rescue_I", " World1 Statements", 1)]
    public void EditorOpensWithItsPanelsBound(string platform, string title, int world)
    {
        Editor.Run(() =>
        {
            using (Editor editor = new Editor(platform))
            {
                Assert.Empty(editor.Messages);
                Assert.NotNull(editor.Form.BackgroundImage);
                Assert.Equal(14, editor.Get<System.Collections.IList>("sensorCC").Count);
                Assert.Equal(4, editor.Get<System.Collections.IList>("actuatorCC").Count);
                Assert.Equal(title, editor.Root.Text);
                Assert.Equal(world, editor.Get<int>("_WorldID"));
                Assert.Equal("None", editor.Get<ComboBox>("cb_KeyAction").Text);
                Assert.Equal(72, editor.Get<ComboBox>("cb_Duration").Items.Count);
            }
        });
    }

    [Fact]
    public void WorldLabelsSwitchTheWorld()
    {
        Editor.Run(() =>
        {
            using (Editor editor = new Editor("RMU_Rescue_I"))
            {
                // The handler is invoked by its method name; the chosen world label turns Lime,
                // the other turns White, and the root title follows the world.
                editor.Click("lb_World2_Click");
                Assert.Equal(Color.Lime, editor.Get<Label>("lb_World2").ForeColor);
                Assert.Equal(Color.White, editor.Get<Label>("lb_World1").ForeColor);
                Assert.Equal(" World2 Statements", editor.Root.Text);
                editor.Click("lb_World1_Click");
                Assert.Equal(Color.Lime, editor.Get<Label>("lb_World1").ForeColor);
                Assert.Equal(" World1 Statements", editor.Root.Text);
            }
        });
    }

    [Fact]
    public void AnotherKeyClosesTheEditorAtOnce()
    {
        Editor.Run(() =>
        {
            // The second argument is Editor.Key with a trailing character added, and with it Start
            // is expected to close at once and report that no AI was chosen.
            string output = Editor.Start(new[] { "RMU_Rescue_I", Editor.Key + "x" }, null);
            Assert.Equal("No AI was chosen.", output.Trim());
        });
    }
}
