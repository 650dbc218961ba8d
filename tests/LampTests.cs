/*
 * Tests a Lamp's BackColor for each Light state, the shape of its Region, and the area it
 * invalidates when it is resized.
 */
namespace MyControl1
{
  using System.Drawing;
  using System.Windows.Forms;
  using Xunit;

  public class LampTests
  {
    [Fact]
    public void LightSwitchesBetweenColours()
    {
      Lamp lamp = new Lamp();
      lamp.LightColor = Color.Red;
      lamp.OffColor = Color.Blue;
      lamp.Light = true;
      Assert.Equal(Color.Red, lamp.BackColor);
      lamp.LightColor = Color.Green;
      // Changing LightColor alone leaves the lamp red; the new colour shows only after Light is
      // assigned again, even to the same value.
      Assert.Equal(Color.Red, lamp.BackColor);
      lamp.Light = true;
      Assert.Equal(Color.Green, lamp.BackColor);
      lamp.Light = false;
      Assert.Equal(Color.Blue, lamp.BackColor);
    }

    [Fact]
    public void RegionIsEllipseInsideClientArea()
    {
      Lamp lamp = new Lamp();
      AssertRound(lamp);
      lamp.Size = new Size(300, 200);
      AssertRound(lamp);
    }

    [Fact]
    public void ResizeRepaintsWholeLamp()
    {
      using (Form form = new Form())
      {
        Lamp lamp = new Lamp();
        form.Controls.Add(lamp);
        form.Show();
        Rectangle repainted = Rectangle.Empty;
        // Every invalidated rectangle raised during the resize is merged, so the test checks their
        // union and not only the last one.
        lamp.Invalidated += (s, e) => repainted = Rectangle.Union(repainted, e.InvalidRect);
        lamp.Size = new Size(200, 100);
        Assert.Equal(lamp.ClientRectangle, repainted);
      }
    }

    static void AssertRound(Lamp lamp)
    {
      Rectangle rect = lamp.ClientRectangle;
      // The expected bounds sit one pixel inside the client area, so a 300x200 lamp gives the
      // rectangle (1,1,298,198).
      rect.Inflate(-1, -1);
      using (Graphics g = lamp.CreateGraphics())
      {
        Assert.Equal(rect, Rectangle.Round(lamp.Region.GetBounds(g)));
      }
      Assert.True(lamp.Region.IsVisible(rect.Width / 2, rect.Height / 2));
      Assert.False(lamp.Region.IsVisible(rect.X, rect.Y));
    }
  }
}
