using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Appearance.ThemeCreator.Controls
{
	/// <summary>
	/// Lists the tool bar renderers found in the renderer assemblies (each *.dll of
	/// ToolStripRendererAssemblyPath) by their [Description], and shows the configurator of the
	/// chosen one when it has parameters.
	/// </summary>
	public class ToolStripRendererConfigurator : UserControl
	{
		/// <summary>
		/// Asks the owner to build the renderer of type assemblyType from assemblyFile (or to take
		/// its new parameters into account); it returns the renderer in use from then on.
		/// </summary>
		public delegate ToolStripRenderer OnChangingRendererDelegate(string assemblyFile, string assemblyType);

		public event OnChangingRendererDelegate OnChangingRenderer;
		public event OnChangingRendererDelegate OnChangingRendererParameters;

		/// <summary>
		/// A renderer offered in the list.
		/// </summary>
		private class RendererItem
		{
			public string AssemblyFile;
			public string Type;
			public string Description;

			public override string ToString()
			{
				return Description;
			}
		}

		private Label label1;
		private ComboBox CB_Renderers;
		private GroupBox GB_Parameters;

		private ToolStripRenderer m_ToolStripRenderer;
		private string m_ToolStripRendererAssemblyPath;

		/// <summary>
		/// Set while the list is filled or its selection follows the renderer, so that this is not
		/// taken for a choice of the user.
		/// </summary>
		private bool m_Updating;

		public ToolStripRendererConfigurator()
		{
			this.label1 = new Label();
			this.CB_Renderers = new ComboBox();
			this.GB_Parameters = new GroupBox();
			this.SuspendLayout();

			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Text = "Rendu des barres d'outils :";

			this.CB_Renderers.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CB_Renderers.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_Renderers.Location = new System.Drawing.Point(3, 24);
			this.CB_Renderers.Size = new System.Drawing.Size(294, 21);
			this.CB_Renderers.SelectedIndexChanged += new EventHandler(CB_Renderers_SelectedIndexChanged);

			this.GB_Parameters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.GB_Parameters.Location = new System.Drawing.Point(3, 54);
			this.GB_Parameters.Size = new System.Drawing.Size(294, 243);
			this.GB_Parameters.Text = "Paramètres";

			this.Controls.Add(this.label1);
			this.Controls.Add(this.CB_Renderers);
			this.Controls.Add(this.GB_Parameters);
			this.Name = "ToolStripRendererConfigurator";
			this.Size = new System.Drawing.Size(300, 300);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Properties

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ToolStripRenderer ToolStripRenderer
		{
			get { return m_ToolStripRenderer; }
			set
			{
				SetRenderer(value);
				SelectCurrentRenderer();
			}
		}

		/// <summary>
		/// Setting it lists the renderers found in that folder.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ToolStripRendererAssemblyPath
		{
			get { return m_ToolStripRendererAssemblyPath; }
			set
			{
				m_ToolStripRendererAssemblyPath = value;
				FillRenderers();
			}
		}

		#endregion

		#region Renderers list

		private void FillRenderers()
		{
			m_Updating = true;
			CB_Renderers.Items.Clear();
			if (!string.IsNullOrEmpty(m_ToolStripRendererAssemblyPath) && Directory.Exists(m_ToolStripRendererAssemblyPath))
			{
				foreach (string file in Directory.GetFiles(m_ToolStripRendererAssemblyPath, "*.dll"))
				{
					foreach (RendererItem item in FindRenderers(Path.GetFullPath(file)))
					{
						CB_Renderers.Items.Add(item);
					}
				}
			}
			m_Updating = false;
			SelectCurrentRenderer();
		}

		/// <summary>
		/// The public, non abstract ToolStripRenderer classes of an assembly that can be built
		/// without arguments. A file that is not an assembly gives none.
		/// </summary>
		private static List<RendererItem> FindRenderers(string assemblyFile)
		{
			List<RendererItem> res = new List<RendererItem>();
			Type[] types;
			try
			{
				types = Assembly.LoadFrom(assemblyFile).GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				types = ex.Types;
			}
			catch (Exception)
			{
				return res;
			}
			foreach (Type t in types)
			{
				if (t == null || !t.IsPublic || t.IsAbstract || !typeof(ToolStripRenderer).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
				{
					continue;
				}
				RendererItem item = new RendererItem();
				item.AssemblyFile = assemblyFile;
				item.Type = t.FullName;
				object[] descriptions = t.GetCustomAttributes(typeof(DescriptionAttribute), false);
				item.Description = descriptions.Length > 0 ? ((DescriptionAttribute)descriptions[0]).Description : t.Name;
				res.Add(item);
			}
			return res;
		}

		private void SelectCurrentRenderer()
		{
			m_Updating = true;
			CB_Renderers.SelectedIndex = -1;
			if (m_ToolStripRenderer != null)
			{
				string typeName = m_ToolStripRenderer.GetType().FullName;
				for (int i = 0; i < CB_Renderers.Items.Count; i++)
				{
					if (((RendererItem)CB_Renderers.Items[i]).Type == typeName)
					{
						CB_Renderers.SelectedIndex = i;
						break;
					}
				}
			}
			m_Updating = false;
		}

		private void CB_Renderers_SelectedIndexChanged(object sender, EventArgs e)
		{
			RendererItem item = CB_Renderers.SelectedItem as RendererItem;
			if (m_Updating || item == null || OnChangingRenderer == null)
			{
				return;
			}
			SetRenderer(OnChangingRenderer(item.AssemblyFile, item.Type));
		}

		#endregion

		#region Parameters

		/// <summary>
		/// Keeps the renderer and shows its configurator, if it has parameters.
		/// </summary>
		private void SetRenderer(ToolStripRenderer renderer)
		{
			GlobalTheme.IParamToolStripRenderer old = m_ToolStripRenderer as GlobalTheme.IParamToolStripRenderer;
			if (old != null)
			{
				old.PropertyChanged -= new PropertyChangedEventHandler(renderer_PropertyChanged);
			}
			m_ToolStripRenderer = renderer;

			Control[] oldConfigurators = new Control[GB_Parameters.Controls.Count];
			GB_Parameters.Controls.CopyTo(oldConfigurators, 0);
			GB_Parameters.Controls.Clear();
			foreach (Control c in oldConfigurators)
			{
				c.Dispose();
			}

			GlobalTheme.IParamToolStripRenderer paramRenderer = m_ToolStripRenderer as GlobalTheme.IParamToolStripRenderer;
			if (paramRenderer != null)
			{
				Control configurator = paramRenderer.GetConfigurator();
				if (configurator != null)
				{
					configurator.Dock = DockStyle.Fill;
					GB_Parameters.Controls.Add(configurator);
				}
				paramRenderer.PropertyChanged += new PropertyChangedEventHandler(renderer_PropertyChanged);
			}
		}

		private void renderer_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (OnChangingRendererParameters == null)
			{
				return;
			}
			RendererItem item = CB_Renderers.SelectedItem as RendererItem;
			ToolStripRenderer renderer = OnChangingRendererParameters(item != null ? item.AssemblyFile : null, item != null ? item.Type : null);
			if (renderer != m_ToolStripRenderer)
			{
				SetRenderer(renderer);
			}
		}

		#endregion
	}
}
