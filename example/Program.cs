/*
 * Builds a window with a Lamp filling the form and a checkbox docked on top, and copies the
 * checkbox's checked state into the lamp's Light property on every change.
 */
namespace MyControl1
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  static class Program
  {
    [STAThread]
    static void Main()
    {
      Form form = new Form();
      form.Text = "Lamp";
      Lamp lamp = new Lamp();
      lamp.LightColor = Color.Lime;
      lamp.OffColor = Color.DarkGreen;
      lamp.Light = false;
      lamp.Dock = DockStyle.Fill;
      CheckBox box = new CheckBox();
      box.Text = "Light";
      box.Dock = DockStyle.Top;
      box.CheckedChanged += delegate { lamp.Light = box.Checked; };
      form.Controls.Add(lamp);
      form.Controls.Add(box);
      Application.Run(form);
    }
  }
}
