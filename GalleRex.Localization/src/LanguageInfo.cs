using System;
using System.Drawing;

namespace GalleRex.Localization {

	// Descrive le informazioni di un linguaggio
	/// <summary>
	/// Descrive le informazioni di un linguaggio.
	/// </summary>
	/// <remarks>
	/// Per altre informazioni sui linguaggi e sulla struttura dei file si consulti
	/// la documentazione relativa allo StringManager utilizzato per il caricamento
	/// delle stringhe di interfaccia.
	/// </remarks>
	public class LanguageInfo {
		#region Campi
		// Coefficiente di riduzione del carattere
		private const float FONT_COEF = 0.55F;	
		// Id del linguaggio
		private String _id;
		// Testo del linguaggio
		private String _text;
		#endregion

		#region Costruttore
		/// <summary>
		/// Costruisce un nuovo oggetto LanguageInfo e lo inizilizza con i dati specificati
		/// </summary>
		/// <param name="id">ID del linguaggio</param>
		/// <param name="text">Testo del linguaggio</param>
		public LanguageInfo(String id, String text) {
			// Verifica parametri
			if (id == null || text == null) {
				throw new ArgumentNullException("ID e testo del linguaggio non possono essere null");
			}
			if (id == String.Empty || text == String.Empty) {
				throw new ArgumentException("ID e testo del linguaggio non possono essere vuoti");
			}
			// IDs with spaces are rejected, and the badge shows the ID in upper case.
			if (id.Contains(" ")) {
				throw new ArgumentException("ID del linguaggio " + id + " non valido");
			}
			
			_id = id;
			_text = text;
		}
		#endregion

		#region Proprietà
		/// <summary>
		/// Ottiene l'ID del linguaggio
		/// </summary>
		public String ID {
			get {
				return _id;
			}
		}
		/// <summary>
		/// Ottiene il testo del linguaggio
		/// </summary>
		public String Text {
			get {
				return _text;
			}
		}

		#endregion

		#region Metodi pubblici
		/// <summary>
		/// Restituisce un'immagine delle dimensioni specificate utilizzabile per
		/// la rappresentazione del linguaggio
		/// </summary>
		/// <param name="size">Dimensione dell'immagine da costruire</param>
		/// <returns>Riferimento all'immagine costruita</returns>
		public Image CreateImage(Size size) {

			// Costruisco il bitmap
			Bitmap bitmap = new Bitmap(size.Width, size.Height);
			// Costruisco il graphics e ne inizializzo lo sfondo
			Graphics gr = Graphics.FromImage(bitmap);
			// The font's pixel height is 0.55 of the image height, so a 20 px image gets 11 px
			// text.
			Font font = new Font("Arial", (float)(size.Height * FONT_COEF), FontStyle.Regular, GraphicsUnit.Pixel);
			Rectangle r = new Rectangle(new Point(0, 0), size);
			SizeF textSize = gr.MeasureString(ID.ToUpper(), font);

			// The text is centred and clamped at 0. For a 40 px width and 30 px of text, x is 5.
			// Text wider than the image starts at the left edge and is cut on the right.
			float x = ((float)size.Width - textSize.Width) / 2;
			float y = ((float)size.Height - textSize.Height) /2;
			x = (x < 0) ? 0 : x;
			y = (y < 0) ? 0 : y;

			// The blue background is filled before the white text is drawn over it.
			gr.FillRectangle(new SolidBrush(Color.FromArgb(0, 0, 200)), r);

			gr.DrawString(ID.ToUpper(), font, new SolidBrush(Color.White), new PointF(x, y));

			// Restituisco il bitmap
			return bitmap;
		}
		#endregion
	}
}
