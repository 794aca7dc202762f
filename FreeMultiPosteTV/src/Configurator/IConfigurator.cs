namespace FreeMultiPosteTV.Configurator
{
	/// <summary>
	/// A settings page of the options dialog: it shows a copy of its settings, applies it, or resets it.
	/// </summary>
	public interface IConfigurator
	{
		void Apply();
		void LoadCurrent();
		void LoadDefault();
	}
}
