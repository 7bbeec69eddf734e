using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace XMLKatalog.Tests
{
	/// <summary>
	/// Answers the modal windows that a call opens, as a user would click them.
	/// </summary>
	internal static class ModalAnswer
	{
		/// <returns>The captions of the windows answered.</returns>
		public static List<string> Run(DialogResult result, Action call)
		{
			List<string> captions = new List<string>();
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					{
						captions.Add(form.Text);
						form.DialogResult = result;
					}
				};
				timer.Start();
				call();
			}
			return captions;
		}
	}
}
