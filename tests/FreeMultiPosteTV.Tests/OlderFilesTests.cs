/*
 * Checks the channel groups manager screen against media lists saved through the media manager.
 * The constructor points the media configuration singleton at a fresh temporary folder, the test
 * saves two lists and one PNG icon, loads them into the screen and reads its ListView texts and
 * image indexes. A timer then answers the edit dialog opened by the modify button, and the renamed
 * list's text is checked. Dispose deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FreeMultiPosteTV.GestionGroupesDeChaines;
using Xunit;
using MediaConfiguration = FreeMultiPosteTV.MediaManager.Configuration.Configuration;
using Manager = FreeMultiPosteTV.MediaManager.MediaManager;

namespace FreeMultiPosteTV.Tests
{
	public class OlderFilesTests : IDisposable
	{
		private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-older-" + Guid.NewGuid().ToString("N"));

		public OlderFilesTests()
		{
			MediaConfiguration config = MediaConfiguration.CreateDefault();
			config.MediaListPath = Path.Combine(m_Dir, "MediaLists");
			config.MediaImagesPath = Path.Combine(m_Dir, "MediaImages");
			Directory.CreateDirectory(config.MediaListPath);
			Directory.CreateDirectory(config.MediaImagesPath);
			// The singleton is replaced in each test instance, so the media manager saves and
			// reads lists in this test's folder.
			MediaConfiguration.Instance = config;
		}

		public void Dispose()
		{
			try { Directory.Delete(m_Dir, true); } catch (IOException) { }
		}

		/// <summary>The groups manager (older screen, now on MediaList) lists the saved media lists with their channel count and icon.</summary>
		[Fact]
		public void GroupsManagerListsTheSavedMediaLists()
		{
			// A blank 16 by 16 bitmap saved as PNG gives the first list an icon file to show.
			using (Bitmap icon = new Bitmap(16, 16))
				icon.Save(Path.Combine(MediaConfiguration.Instance.MediaImagesPath, "freebox.png"), ImageFormat.Png);
			MediaList freebox = new MediaList();
			freebox.InternalFileName = "Freebox";
			freebox.Image = "freebox.png";
			freebox.Media = new MediaListMedia[] { new MediaListMedia(), new MediaListMedia() };
			freebox.Media[0].Name = "France 2"; freebox.Media[0].Channel = 2;
			freebox.Media[1].Name = "France 3"; freebox.Media[1].Channel = 3;
			// The second list has no image and no media.
			MediaList empty = new MediaList();
			empty.InternalFileName = "Vide";
			Manager.UpdateAllMediaLists(new List<MediaList> { freebox, empty });

			using (FRM_GestionGroupesDeChaines frm = new FRM_GestionGroupesDeChaines())
			{
				frm.GroupesDeChaines = Manager.GetMediaLists();
				ListView lv = (ListView)frm.Controls.Find("LV_GroupesDeChaines", true)[0];
				// Maps each item's text to its image index; ToDictionary throws on duplicate
				// texts.
				Dictionary<string, int> items = lv.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.ImageIndex);
				Assert.Equal(2, items.Count);
				Assert.True(items["Freebox (2 chaînes)"] >= 0);
				// A list without image gets index -1, while the one with an icon gets an index of
				// 0 or more.
				Assert.Equal(-1, items["Vide (0 chaînes)"]);

				// "Vide" renamed as the other list gets a suffix rather than a clash.
				frm.Show();
				lv.Items.Cast<ListViewItem>().First(i => i.Text.StartsWith("Vide")).Selected = true;
				// Polls every 100 ms for the edit dialog, sets the name to that of the other list
				// and clicks the add button; it starts before the modify click so it runs while
				// the dialog is open.
				Timer edit = new Timer { Interval = 100 };
				edit.Tick += delegate
				{
					Form dialog = Application.OpenForms.OfType<FreeMultiPosteTV.MediaManager.UI.FRM_GestionDUnGroupeDeChaines>().FirstOrDefault();
					if (dialog == null)
						return;
					edit.Stop();
					dialog.Controls.Find("TXT_NomGroupe", true)[0].Text = "Freebox";
					((Button)dialog.Controls.Find("CMD_Ajouter", true)[0]).PerformClick();
				};
				edit.Start();
				((Button)frm.Controls.Find("CMD_Modifier", true)[0]).PerformClick();
				edit.Dispose();
				string[] names = lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
				Assert.Equal(2, names.Length);
				Assert.Contains("Freebox (2 chaînes)", names);
				// The clash is resolved by appending " (2)" to the name, with the item still
				// showing its count of 0 channels.
				Assert.Contains("Freebox (2) (0 chaînes)", names);
			}
		}
	}
}
