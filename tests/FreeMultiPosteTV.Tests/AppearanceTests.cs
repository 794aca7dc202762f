/*
 * Checks theme files, which are zip archives of named parts, by building them here with
 * ZipOutputStream and reading them back through GlobalTheme. GlobalTheme looks for renderer
 * assemblies in the test binaries folder. The tests cover saving and reloading colours with a
 * configured renderer, and applying each listed renderer type to the strips of ThemePreview. They
 * also check that a damaged renderer part or a damaged archive falls back to
 * ToolStripProfessionalRenderer and default values. Each test instance writes into its own
 * temporary folder, which Dispose removes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FreeMultiPosteTV.Appearance;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.Utils;
using ICSharpCode.SharpZipLib.Zip;
using Office2007Renderer;
using Xunit;

namespace FreeMultiPosteTV.Tests
{
	/// <summary>
	/// xUnit builds one instance per test, so every test gets a new m_Dir and never sees another
	/// test's files.
	/// </summary>
	public class AppearanceTests : IDisposable
	{
		// The renderer DLLs (001, 003) are copied beside the tests, which is where the themes look for them.
		static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>
		/// The "N" format writes the Guid as 32 hex digits with no dashes, which keeps the folder
		/// name unique to this instance.
		/// </summary>
		readonly string m_Dir = Path.Combine(Path.GetTempPath(), "fmptv-appearance-" + Guid.NewGuid().ToString("N"));

		public AppearanceTests() { Directory.CreateDirectory(m_Dir); }
		/// <summary>
		/// Only an IOException while deleting is ignored; any other exception still fails the test
		/// run.
		/// </summary>
		public void Dispose() { try { Directory.Delete(m_Dir, true); } catch (IOException) { } }

		/// <summary>A .fth holding only the TOOLSTRIPRENDER.XML part that names a renderer.</summary>
		string ThemeFile(string assembly, string type, byte[] config)
		{
			// The file is named after the type, so the
			// Office2007Renderer.Office2007ToolStripRenderer type gives
			// "Office2007Renderer.Office2007ToolStripRenderer.fth".
			string file = Path.Combine(m_Dir, type + ".fth");
			var info = new GlobalTheme.ToolStripRenderInformation { AssemblyShortFileName = assembly, Type = type, Config = config };
			using (var zip = new ZipOutputStream(File.Create(file)))
			{
				// This is the same part name that the damaged-archive test fills with bad bytes,
				// so it is the part GlobalTheme reads the renderer from.
				zip.PutNextEntry(new ZipEntry("TOOLSTRIPRENDER.XML"));
				// The writer is not disposed, because disposing a StreamWriter closes the zip
				// stream under it before the using block can finish the archive.
				var sw = new StreamWriter(zip);
				GlobalTheme.ToolStripRenderInformation.SaveToStream(sw, info);
				// Without this Flush the serialized text stays buffered in the writer and never
				// reaches the entry.
				sw.Flush();
			}
			return file;
		}

		static GlobalTheme Load(string file)
		{
			// The path must be set before LoadTheme, so that the assembly named in the renderer
			// part can be found.
			var theme = new GlobalTheme { ToolStripRendererAssembliesPath = Bin };
			theme.LoadTheme(file, true);
			return theme;
		}

		static Bitmap DrawStrip(ToolStripRenderer renderer)
		{
			// Dock None and a fixed Size keep the strip at exactly 200×30, the size of the bitmap
			// it is drawn into. Hiding the grip keeps the left edge free of it.
			using (var strip = new ToolStrip { Renderer = renderer, Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, Size = new Size(200, 30) })
			{
				strip.Items.Add("Lire");
				// The strip is never placed on a shown form, so it is created here before
				// DrawToBitmap paints it.
				strip.CreateControl();
				var bmp = new Bitmap(200, 30);
				strip.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 30));
				// The strip is disposed on return, but the bitmap belongs to the caller, who
				// disposes it.
				return bmp;
			}
		}

		/// <summary>Settings of an Office 2007 renderer whose tool strips start red, as its configurator edits them.</summary>
		static byte[] RedOfficeConfig()
		{
			var r = new Office2007ToolStripRenderer();
			r.LoadDefaultConfig();
			// The object shown by the configurator's PropertyGrid is edited directly, so the edits
			// land in what SaveConfig writes.
			var settings = (Office2007Settings)((PropertyGrid)r.GetConfigurator()).SelectedObject;
			settings.ColorTable.ToolStripGradientBegin = Color.Red;
			settings.ColorTable.ToolStripGradientMiddle = Color.Red;
			settings.Parameters.GripSquare = 5;
			var ms = new MemoryStream();
			r.SaveConfig(ms);
			// ToArray copies the whole stream whatever its Position, so no rewind is needed after
			// SaveConfig.
			return ms.ToArray();
		}

		[Fact]
		public void SavedThemeKeepsItsColoursAndItsRenderer()
		{
			GlobalTheme theme = Load(ThemeFile("Office2007Renderer.dll", typeof(Office2007ToolStripRenderer).FullName, RedOfficeConfig()));
			// Two colours are changed after loading, so the reloaded file must carry these edits
			// and not only what the first file held.
			theme.MediaListControlerTheme.BackgroundColor = new SerializableColor(Color.FromArgb(12, 34, 56));
			theme.VLCUserControlTheme.TextColor = new SerializableColor(Color.FromArgb(200, 100, 50));
			string saved = Path.Combine(m_Dir, "saved.fth");
			theme.SaveTheme(saved, "Mon thème");

			GlobalTheme back = Load(saved);
			// The theme name is the file name without its extension, so "saved.fth" gives "saved".
			Assert.Equal("saved", back.CurrentThemeName);
			Assert.Equal("Mon thème", back.Description);
			SerializableColor bg = back.MediaListControlerTheme.BackgroundColor, text = back.VLCUserControlTheme.TextColor;
			// All six channels are compared in one array, so a failure shows every value at once.
			Assert.Equal(new[] { 12, 34, 56, 200, 100, 50 }, new[] { bg.R, bg.G, bg.B, text.R, text.G, text.B });
			Assert.IsType<Office2007ToolStripRenderer>(back.ToolStripRenderer);
			using (Bitmap bmp = DrawStrip(back.ToolStripRenderer))
				Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(150, 2).ToArgb());
		}

		[Theory]
		[InlineData("DemoToolStrip.dll", "DemoToolStrip.MyRenderer")]
		[InlineData("Office2007Renderer.dll", "ToolStripRendererModels.DarkBackgroundRenderer")]
		[InlineData("Office2007Renderer.dll", "ToolStripRendererModels.ProfessionalRenderer.ProfessionalRenderer")]
		[InlineData("Office2007Renderer.dll", "Office2007Renderer.Office2007ToolStripRenderer")]
		public void EachRendererChosenInAThemeDrawsTheMainStrips(string assembly, string type)
		{
			// A null config leaves each renderer with its own settings.
			GlobalTheme theme = Load(ThemeFile(assembly, type, null));
			using (var preview = new ThemePreview())
			{
				preview.ApplyTheme(theme);
				Assert.Equal(type, preview.MS_MainMenu.Renderer.GetType().FullName);
				// The other strips must hold the same renderer instance as the theme, not a copy
				// of its type.
				Assert.Same(theme.ToolStripRenderer, preview.TS_Media.Renderer);
				Assert.Same(theme.ToolStripRenderer, preview.StatusStrip.Renderer);
				using (var bmp = new Bitmap(preview.TS_Media.Width, preview.TS_Media.Height))
				{
					preview.TS_Media.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
					// An alpha of 255 three pixels from the right edge, at mid height, shows that
					// the strip painted an opaque background there.
					Assert.Equal(255, bmp.GetPixel(bmp.Width - 3, bmp.Height / 2).A);
				}
			}
		}

		[Fact]
		public void DamagedRendererPartKeepsTheThemesLaterParts()
		{
			string file = Path.Combine(m_Dir, "renderer-abime.fth");
			var vlc = VLC.Theme.VLCUserControlTheme.LoadDefault();
			vlc.TextColor = new SerializableColor(Color.FromArgb(200, 100, 50));
			using (var zip = new ZipOutputStream(File.Create(file)))
			{
				zip.PutNextEntry(new ZipEntry("TOOLSTRIPRENDER.XML"));
				// Three bytes that cannot be read as a renderer description. The valid part is
				// written after them to check that the failure does not stop the reading of later
				// parts.
				zip.Write(new byte[] { 1, 2, 3 }, 0, 3);
				zip.PutNextEntry(new ZipEntry("VLCUSERCONTROLTHEME.XML"));
				var sw = new StreamWriter(zip);
				VLC.Theme.VLCUserControlTheme.SaveToStream(sw, vlc);
				sw.Flush();
			}
			GlobalTheme theme = Load(file);
			// A renderer part that cannot be read falls back to ToolStripProfessionalRenderer.
			Assert.IsType<ToolStripProfessionalRenderer>(theme.ToolStripRenderer);
			// The value 200 can only come from the VLC part written after the damaged one.
			Assert.Equal(200, theme.VLCUserControlTheme.TextColor.R);
		}

		[Fact]
		public void Office2007RendererSettingsRoundTripThroughItsParamInterface()
		{
			// The renderer is used only through IParamToolStripRenderer, the interface the theme
			// code relies on.
			GlobalTheme.IParamToolStripRenderer r = new Office2007ToolStripRenderer();
			r.LoadConfig(new MemoryStream(RedOfficeConfig()));
			var settings = (Office2007Settings)((PropertyGrid)r.GetConfigurator()).SelectedObject;
			Assert.Equal(Color.Red.ToArgb(), settings.ColorTable.ToolStripGradientBegin.ToArgb());
			Assert.Equal(5, settings.Parameters.GripSquare);
			// MenuBorder was never edited, so it must equal the default of a new
			// Office2007ColorTable.
			Assert.Equal(new Office2007ColorTable().MenuBorder.ToArgb(), settings.ColorTable.MenuBorder.ToArgb());

			r.LoadDefaultConfig();
			// The settings reference taken before the reset now shows the default value, so
			// LoadDefaultConfig resets that same object in place.
			Assert.Equal(new Office2007ColorTable().ToolStripGradientBegin.ToArgb(), settings.ColorTable.ToolStripGradientBegin.ToArgb());

			// Settings bytes that hold another type are refused before that type is read.
			var other = new MemoryStream();
			new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(other, new System.Collections.ArrayList());
			// Serialize leaves the stream at its end, so it is rewound before LoadConfig reads it.
			other.Position = 0;
			Assert.Throws<System.Runtime.Serialization.SerializationException>(() => r.LoadConfig(other));
		}

		class LogCatcher : LogManager.ILogManagerObserver
		{
			/// <summary>
			/// Events are added from NewLogEvent without a lock, so this catcher suits a load that
			/// runs on the test thread.
			/// </summary>
			public readonly List<LogManager.LogEvent> Events = new List<LogManager.LogEvent>();
			public void NewLogEvent(LogManager.LogEvent e) { Events.Add(e); }
		}

		[Fact]
		public void DamagedThemeIsRefusedAndTheDefaultsAreUsed()
		{
			string file = Path.Combine(m_Dir, "abime.fth");
			// A short file that LoadTheme cannot read as a theme archive.
			File.WriteAllBytes(file, new byte[] { 0x50, 0x4B, 0x03, 0x04, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
			var log = new LogCatcher();
			LogManager.RegisterObserver(log);
			try
			{
				var theme = new GlobalTheme { ToolStripRendererAssembliesPath = Bin };
				int changed = 0;
				theme.ThemeChanged += () => changed++;
				theme.LoadTheme(file);

				// ThemeChanged fires exactly once even though the load failed, because the
				// defaults are applied in place of the file.
				Assert.Equal(1, changed);
				Assert.Equal(typeof(ToolStripProfessionalRenderer), theme.ToolStripRenderer.GetType());
				Assert.NotNull(theme.MainUITheme.Play.Image.Image);
				Assert.NotNull(theme.MediaListControlerTheme);
				// The error must name the file and carry the exception that caused it.
				Assert.Contains(log.Events, e => e.Level == LogManager.MessageLevel.Erreur && e.Message.Contains(file) && e.Exception != null);
			}
			finally
			{
				// LogManager is static, so the observer is removed even when an assertion fails,
				// leaving later tests unaffected.
				LogManager.UnregisterObserver(log);
			}
		}
	}
}
