/*
 * A round user control that shows a lamp as on or off by changing its background color. Its
 * visible shape is clipped to an ellipse just inside the client area, built in the constructor and
 * rebuilt on every resize.
 */
namespace MyControl1
{
  using System;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;

  public class Lamp : System.Windows.Forms.UserControl
  {
    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region コンポーネント デザイナ生成コード
    /// <summary> 
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
      {
              this.SuspendLayout();
              // 
              // Lamp
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.AutoSize = true;
              this.BackColor = System.Drawing.Color.Black;
              this.ForeColor = System.Drawing.SystemColors.ControlText;
              this.Name = "Lamp";
              this.Size = new System.Drawing.Size(155, 155);
              this.Resize += new System.EventHandler(this.Lamp_Resize);
              this.ResumeLayout(false);
    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    
    private bool light = false;
    private Color lightColor = Color.Black;
    private Color offColor = Color.Black;
    
    public Color OffColor
    {
      get { return offColor; }
      set
      { 
        this.offColor = value;
        
      }
    }
    
    public Color LightColor
    {
      get { return lightColor; }
      set
      {
        lightColor = value;

      }
    }
    
    public bool Light
    {
      get { return light; }
      set
      {
        // The color is read only at this moment, so later changes to LightColor or OffColor appear
        // only when Light is assigned again.
        if(value)
          this.BackColor = lightColor;
        else
          this.BackColor = offColor;
        
        light = value;
      }
    }
    
    public Lamp()
    {
      InitializeComponent();
      GraphicsPath GP = new GraphicsPath();
      Rectangle Rect = this.ClientRectangle;
      // Shrinks one pixel per side: a 155x155 client gives a 153x153 ellipse at (1,1).
      Rect.Inflate(-1,-1);
      GP.AddEllipse(Rect);
      this.Region = new Region(GP);
      GP.Dispose();
    }

    private void Lamp_Resize(object sender, System.EventArgs e)
    {
      GraphicsPath GP = new GraphicsPath();
      Rectangle Rect = this.ClientRectangle;
      Rect.Inflate(-1,-1);
      GP.AddEllipse(Rect);
      // Keep the old region so it can be disposed after the new one replaces it.
      Region oldRegion = this.Region;
      this.Region = new Region(GP);
      GP.Dispose();
      if(oldRegion != null)
        oldRegion.Dispose();
      // Repaint so the resized shape shows.
      this.Invalidate();
    }
  }
}
