using System;
using System.Windows.Forms;

namespace GalleRex.Localization.Controls
{
	/// <summary>
	/// Controllo NumericUpDown esteso che mostra il contenuto come hh:mm:ss.
	/// </summary>
	public class ExtendedTimerUpDown : NumericUpDown
	{
		/// <summary>
		/// Always reads false until the ShowDays setter is used, so no days prefix is shown by
		/// default.
		/// </summary>
		private bool _showDays = false;
		private uint _step = 1;
		private string _daysUnit = "gg";
		
		public ExtendedTimerUpDown()
		{
		}

		/// <summary>
		/// Ottiene o imposta il passo in secondi dell'incremento/decremento dell'unità di misura (il valore è sempre arrotondato per difetto).
		/// </summary>
		public uint Step
		{
			get { return _step; }
			// Every display property re-renders the text at once from the current Value.
			// Formatting errors are swallowed so that setting a property never throws.
			set { _step = value; try { base.Text = TimerToText(this.Value, Maximum, Step, ShowDays, DaysUnit); } catch {} }
		}

		/// <summary>
		/// Ottiene o imposta un valore booleano che indica se mostrare il numero di giorni.
		/// </summary>
		public bool ShowDays
		{
			get { return _showDays; }
			set { _showDays = value; try { base.Text = TimerToText(this.Value, Maximum, Step, ShowDays, DaysUnit); } catch {} }
		}

		/// <summary>
		/// Ottiene o imposta la stringa personalizzazta per l'unità giorni.
		/// </summary>
		public string DaysUnit
		{
			get { return _daysUnit; }
			set { _daysUnit = value; try { base.Text = TimerToText(this.Value, Maximum, Step, ShowDays, DaysUnit); } catch {} }
		}
		
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// This blocks KeyPress, so the user cannot type into the box. The value changes only
			// through the spin buttons and arrow keys, which are handled on KeyDown.
			e.SuppressKeyPress = true;
			base.OnKeyDown(e);
		}

		protected override void OnValueChanged(System.EventArgs e)
		{
			base.OnValueChanged (e);
			// This overwrites the numeric text NumericUpDown would show with the formatted time.
			try { base.Text = TimerToText(this.Value, Maximum, Step, ShowDays, DaysUnit); } catch {}
		}

		public override string Text
		{
			get { return base.Text; }
			// The assigned value is ignored. The text is always rebuilt from Value, so outside
			// code cannot put arbitrary text in the box.
			set { try { base.Text = TimerToText(this.Value, Maximum, Step, ShowDays, DaysUnit); } catch {} }
		}

		/// <summary>
		/// Converte un valore di tempo (non in secondi) nel formato hh:mm:ss.
		/// </summary>
		/// <param name="timer">Valore del timer (s x step).</param>
		/// <param name="maximum">Valore di massimo del timer (s x step, senza troncamenti).</param>
		/// <param name="step">Moltiplicatore del timer.</param>
		/// <returns>Stringa rappresentante il tempo nel formato hh:mm:ss.</returns>
		public static string TimerToText(decimal timer, decimal maximum, uint step)
		{
			return TimerToText(timer, maximum, step, false, string.Empty);
		}

		/// <summary>
		/// Converte un valore di tempo (non in secondi) nel formato hh:mm:ss, con opzione giorni.
		/// </summary>
		/// <param name="timer">Valore del timer (s x step).</param>
		/// <param name="maximum">Valore di massimo del timer (s x step, senza troncamenti).</param>
		/// <param name="step">Moltiplicatore del timer.</param>
		/// <param name="showdays">Visualizza il numero di giorni.</param>
		/// <param name="daysUnit">Stringa personalizzazta per l'unità giorni.</param>
		/// <returns>Stringa rappresentante il tempo nel formato hh:mm:ss.</returns>
		public static string TimerToText(decimal timer, decimal maximum, uint step, bool showdays, string daysUnit)
		{
			int days = 0;
			// Without days, int.MaxValue makes the modulo below leave the seconds unchanged, so
			// hours can go past 23.
			int daydiv = int.MaxValue;
			if (showdays)
			{
				daydiv = 24 * 60 * 60;
				// The value shown is timer * step in seconds. For example, timer 45 with step 100
				// gives 4500 s, which is 0 days.
				days = (int)(timer * step / daydiv);
			}
			// For example, 3725 s gives hours 1, minutes 2 and seconds 5.
			int intHour = (int)((timer * step % daydiv) / (60 * 60));
			int intMinute = (int)((timer * step % daydiv) % (60 * 60) / 60);
			int intSecond = (int)((timer * step % daydiv) % (60 * 60) % 60);
			string strReturn = string.Empty;

			// Each field is shown only when the maximum can reach it, so the width depends on
			// Maximum and not on Value. For example, Maximum 3600 with step 1 gives "01:02:05",
			// while Maximum 59 gives only "05".
			if (showdays && maximum * step >= 24 * 60 * 60)
			{
				strReturn += days + daysUnit + " ";
			}

			if (maximum * step >= (60*60))
			{
				if (intHour < 10)
					strReturn += '0';
				strReturn += intHour + ":";
			}
			if (maximum * step >= 60)
			{
				if (intMinute < 10)
					strReturn += '0';
				strReturn += intMinute + ":";
			}
			if (intSecond < 10)
				strReturn += '0';
			strReturn += intSecond;
			
			return strReturn;
		}

		/// <summary>
		/// Converte una stringa nel formato hh:mm:ss in un valore di tempo (non in secondi).
		/// Non supporta la proprietà ShowDays = true.
		/// </summary>
		/// <param name="strValue">Stringa nel formato hh:mm:ss.</param>
		/// <param name="step">Moltiplicatore del timer.</param>
		/// <returns>Valore di tempo (non in secondi).</returns>
		[Obsolete("Non supporta la proprietà ShowDays=true")]
		public static decimal TextToTimer(string strValue, uint step)
		{
			// Fields are read from the left, each multiplied by 60 before the next is added. For
			// example, "01:02:05" gives 3725, and "02:05" gives 125.
			string[] arrayService = strValue.Split(new char[]{':'});
			decimal intValue = int.Parse( arrayService[0] );
			if (arrayService.Length > 1)
			{
				intValue *= 60;
				intValue += int.Parse( arrayService[1] );
				if (arrayService.Length > 2)
				{
					intValue *= 60;
					intValue += int.Parse( arrayService[2] );
				}
			}
			// The total is divided by step and cut down to a whole number. For example, 3725 with
			// step 100 gives 37.
			intValue = (int)(intValue / step);
			return intValue;
		}

	}
}
