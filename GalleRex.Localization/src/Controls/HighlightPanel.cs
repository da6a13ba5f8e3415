/*
 * Displays a panel as a frame only border-wide and, when it is shown, makes it blink a set number
 * of times before hiding it again. The painted frame is rebuilt whenever the size or the border
 * width changes, and ShowPanel starts the blinking, which the timer's tick handler then drives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Localization.Controls
{
	public class HighlightPanel : Panel
	{
		private IContainer components;
		#region Default values
		private const int DEFAULT_BORDER_WIDTH = 3;
		private const int DEFAULT_BLINK_NUMBER = 3;
		private const int DEFAULT_BLINK_INTERVAL = 300;
		#endregion

		Timer blinkTimer;
		private int borderWidth;
		private int blinkCount;
		private int blinkNumber;

		public HighlightPanel()
		{
			components = new Container();
			// The timer is registered in components so that Dispose also disposes it.
			blinkTimer = new Timer( components );
			blinkTimer.Interval = DEFAULT_BLINK_INTERVAL;
			blinkTimer.Tick += new EventHandler(OnBlinkTimer_Tick);
			
			borderWidth = DEFAULT_BORDER_WIDTH;
			CreateRegion();           

			blinkCount = 0;
			blinkNumber = DEFAULT_BLINK_NUMBER;
		}

		#region New Properties
		[Browsable(true)]
		[Category("Appearence")]
		[Description("Set the border width.")]
		public int BorderWidth
		{
			get
			{
				return borderWidth;
			}
			set
			{
				if (borderWidth != value)
				{
					borderWidth = value;
					CreateRegion();
					Invalidate();
				}
			}
		}
		[Browsable(true)]
		[Category("Behaviour")]
		[Description("Set the blink interval.")]
		public int BlinkInterval
		{
			get
			{
				return blinkTimer.Interval;
			}
			set
			{
				blinkTimer.Interval = value;
			}
		}
		[Browsable(true)]
		[Category("Behaviour")]
		[Description("Set the blink number.")]
		public int BlinkNumber
		{
			get
			{
				return blinkNumber;
			}
			set
			{
				if (value <= 0)
				{
					throw new System.ArgumentException("Il numero di lampeggi deve essere positivo");
				}
				blinkNumber = value;
			}
		}
		#endregion

		/// <summary>
		/// Shrinks the client rectangle inward by borderWidth on each side, then takes the client
		/// area minus that inner rectangle. Only a frame borderWidth pixels wide is left visible
		/// and clickable.
		/// </summary>
		private void CreateRegion()
		{
			Rectangle rect = ClientRectangle;
			rect.Inflate(-borderWidth, -borderWidth);
			Region reg = new Region(rect);
			reg.Complement(ClientRectangle);
			Region = reg;
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			CreateRegion();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Timer
		private void OnBlinkTimer_Tick(object sender, EventArgs e)
		{
			blinkCount += 1;

			if (blinkCount % 2 == 1)
			{
				//Disable the panel
				Visible = false;
				// With blinkNumber 3, the panel hides on ticks 1, 3 and 5 and shows again on ticks
				// 2 and 4. On tick 5, 5/2+1 is 3, so the timer stops and the panel stays hidden.
				if ((blinkCount / 2 + 1) >= blinkNumber)
				{
					blinkTimer.Stop();
					return;
				}
			}
			else
			{
				Visible = true;
			}
		}

		/// <summary>
		/// Resets the count and stops any blink already running, so each call starts a fresh
		/// sequence. Hiding never restarts the timer.
		/// </summary>
		public void ShowPanel(bool show)
		{
			blinkCount = 0;
			blinkTimer.Stop();
			Visible = show;
			if (show)
			{
				blinkTimer.Start();
			}
		}
		#endregion
	}
}
