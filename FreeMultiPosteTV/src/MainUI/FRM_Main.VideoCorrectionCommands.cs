/*
 * Runs the main form's video-correction commands: crop adjustments and deinterlace selection for
 * the selected player and the selected media entry. Each crop handler moves one or more fields of
 * the player's crop rectangle by a fixed step, copies the result into the selected media, saves
 * the media list, shows the new crop on the on-screen display and refreshes the menu.
 * Deinterlacing has two levels: a per-media mode marked by DeinterlaceSpecified, and a global mode
 * kept in the Configuration singleton. In the global handlers shown, a media's own mode takes
 * precedence over the global one. The player itself is changed only while it is playing, but the
 * stored settings are always updated.
 */
#region Using Directives

using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MainUI.CommandManagement;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.MainUI.Configuration;
using FreeMultiPosteTV.OSD;
using FreeMultiPosteTV.VLC;
using System.ComponentModel;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel;


#endregion

namespace FreeMultiPosteTV.MainUI
{
	using VLC = FreeMultiPosteTV.VLC.VLC;

	/// <summary>
	/// Description résumée de FRM_Main.
	/// </summary>
	public partial class FRM_Main : System.Windows.Forms.Form , LogManager.ILogManagerObserver
	{
      #region Commandes

      #region Correction video

      /// <summary>
      /// Subtracts one from the X field of the selected player's crop rectangle and leaves Y, Width
      /// and Height unchanged. For example, a crop of (10, 0, 100, 50) becomes (9, 0, 100, 50), and
      /// the selected media then stores Left 9, Top 0, Right 100, Bottom 50. The Command argument
      /// is not read.
      /// </summary>
      void CmdVideoCropLeftMinus( Command cmd )
      {
          // With no player selected there is nothing to crop, so the handler returns before it
          // touches the media list, the display or the menu.
          if( m_CommonVLCProvider.SelectedVlcControl == null )
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          // The new rectangle is built from the current values and assigned as a whole. Rectangle
          // is a value type, so its fields cannot be set one at a time through the property
          // getter.
          vlc.Crop = new Rectangle(vlc.Crop.X - 1, vlc.Crop.Y, vlc.Crop.Width, vlc.Crop.Height);
          // The crop is saved only when a media list controller exists and has a selected media.
          // Otherwise the player still takes the new crop, but nothing is saved.
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              // A media that has no stored crop gets a new MediaListMediaCrop before its fields
              // are written.
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              // The values are read back from vlc.Crop after the assignment, so the saved numbers
              // are whatever the player property now reports. Left takes X, Top takes Y, Right
              // takes Width and Bottom takes Height.
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              // The whole media list is saved on every step, so each click or key press writes it
              // once.
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          // The on-screen display is shown whether or not a media entry was updated.
          ShowOSDCrop(vlc);

          // The menu is refreshed last, so its state reflects the crop and the media entry that
          // were just updated.
          RefreshUIMenu();
      }

      /// <summary>
      /// Adds one to Width and leaves X, Y and Height unchanged. For example, (9, 0, 100, 50)
      /// becomes (9, 0, 101, 50) and the media stores Right 101. The save, display and refresh
      /// steps match CmdVideoCropLeftMinus.
      /// </summary>
      void CmdVideoCropRightPlus(Command cmd)
      {
          // With no selected player the handler returns and nothing is saved or shown.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X, vlc.Crop.Y, vlc.Crop.Width + 1, vlc.Crop.Height);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Subtracts one from Width and leaves the other fields unchanged. For example, (9, 0, 101,
      /// 50) returns to (9, 0, 100, 50), with Right saved as 100.
      /// </summary>
      void CmdVideoCropRightMinus(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X, vlc.Crop.Y, vlc.Crop.Width - 1, vlc.Crop.Height);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Adds one to Height and leaves the other fields unchanged. For example, (9, 0, 100, 50)
      /// becomes (9, 0, 100, 51), and Bottom is saved as 51.
      /// </summary>
      void CmdVideoCropBottomPlus(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X, vlc.Crop.Y, vlc.Crop.Width, vlc.Crop.Height + 1);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if(m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop() ;
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Subtracts one from Height and leaves the other fields unchanged. For example, (9, 0, 100,
      /// 51) becomes (9, 0, 100, 50).
      /// </summary>
      void CmdVideoCropBottomMinus(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X, vlc.Crop.Y, vlc.Crop.Width, vlc.Crop.Height - 1);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {

              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Adds one to all four fields at once. From (0, 0, 0, 0) the crop becomes (1, 1, 1, 1). That
      /// no longer equals Rectangle.Empty, so ShowOSDCrop shows the four values instead of the
      /// no-crop message.
      /// </summary>
      void CmdVideoCropProportional_1(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X + 1, vlc.Crop.Y + 1, vlc.Crop.Width + 1, vlc.Crop.Height + 1);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Adds five to X, Y, Width and Height. For example, (1, 1, 1, 1) becomes (6, 6, 6, 6), and
      /// all four numbers are copied to the media's Left, Top, Right and Bottom.
      /// </summary>
      void CmdVideoCropProportional_5(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;


          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X + 5, vlc.Crop.Y + 5, vlc.Crop.Width + 5, vlc.Crop.Height + 5);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Adds ten to each of the four fields. For example, (6, 6, 6, 6) becomes (16, 16, 16, 16)
      /// before it is saved and displayed.
      /// </summary>
      void CmdVideoCropProportional_10(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X + 10, vlc.Crop.Y + 10, vlc.Crop.Width + 10, vlc.Crop.Height + 10);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Adds -1 to each of the four fields. From (1, 1, 1, 1) it returns to (0, 0, 0, 0), which
      /// equals Rectangle.Empty, so the display reports no crop while the zeros are still saved to
      /// the media.
      /// </summary>
      void CmdVideoCropProportional_m1(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X + -1, vlc.Crop.Y + -1, vlc.Crop.Width + -1, vlc.Crop.Height + -1);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }


      /// <summary>
      /// Adds -5 to each of the four fields. For example, (12, 12, 12, 12) becomes (7, 7, 7, 7).
      /// </summary>
      void CmdVideoCropProportional_m5(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X + -5, vlc.Crop.Y + -5, vlc.Crop.Width + -5, vlc.Crop.Height + -5);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }
          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Adds -10 to each of the four fields. For example, (16, 16, 16, 16) becomes (6, 6, 6, 6).
      /// </summary>
      void CmdVideoCropProportional_m10(Command cmd)
      {
          // With no selected player the handler returns at once.
          if (m_CommonVLCProvider.SelectedVlcControl == null)
              return;

          VLC vlc = m_CommonVLCProvider.SelectedVlcControl.VLC;
          Rectangle rect = vlc.Crop;
          vlc.Crop = new Rectangle(vlc.Crop.X + -10, vlc.Crop.Y + -10, vlc.Crop.Width + -10, vlc.Crop.Height + -10);
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              if (m_CurrentMediaListControler.SelectedMedia.Crop == null)
                  m_CurrentMediaListControler.SelectedMedia.Crop = new MediaListMediaCrop();
              m_CurrentMediaListControler.SelectedMedia.Crop.Left = vlc.Crop.X;
              m_CurrentMediaListControler.SelectedMedia.Crop.Top = vlc.Crop.Y;
              m_CurrentMediaListControler.SelectedMedia.Crop.Right = vlc.Crop.Width;
              m_CurrentMediaListControler.SelectedMedia.Crop.Bottom = vlc.Crop.Height;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
          }

          ShowOSDCrop(vlc);

          RefreshUIMenu();
      }

      /// <summary>
      /// Shows the player's current crop as a state message on the on-screen display. Every crop
      /// handler above calls it after changing and saving the rectangle.
      /// </summary>
      void ShowOSDCrop(VLC vlc)
      {
          // Rectangle.Empty has all four fields at zero, so only an exact (0, 0, 0, 0) gives the
          // no-crop message. A value such as (0, 0, 1, 0) shows the numbers.
          if (vlc.Crop == System.Drawing.Rectangle.Empty)
          {
              m_OSDManager.ShowOSD(OSDType.Etat, Messages.NoCrop);
          }
          else
          {
              // The four values are converted to strings and passed as the format arguments of
              // Messages.Crop, in the order X, Y, Width, Height.
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.Crop, vlc.Crop.X.ToString(), vlc.Crop.Y.ToString(), vlc.Crop.Width.ToString(), vlc.Crop.Height.ToString()));
          }
      }

      #endregion



      #region Par programme

      /// <summary>
      /// Puts the selected media back on the global deinterlace mode. It clears the media's own
      /// setting, saves the list and, while the player is playing, reapplies the configured global
      /// mode by running the matching named command. With no selected media nothing happens, not
      /// even the menu refresh.
      /// </summary>
      void CmdUseAppDeinterlace(Command cmd)
      {
          if(m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              // The flag must be cleared before any global command runs. The global handlers in
              // this file change the player only when DeinterlaceSpecified is false for the
              // selected media.
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = false;
              SaveMediaList(m_CurrentMediaListControler.MediaList);
              // When nothing is playing, only the cleared flag is saved and the player is left as
              // it is.
              if(m_CommonVLCProvider.SelectedVlcControl!= null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  // Each configuration mode is mapped to a command name looked up in
                  // m_CommandManager.Commands. For example, Fondu runs "DeinterlaceGlobalBlend"
                  // and Moyenne runs "DeinterlaceGlobalMean".
                  switch (Configuration.Configuration.Instance.GlobalDeinterlaceMode)
                  {
                      case Configuration.Configuration.DeinterlaceMode.Desactive:
                          m_CommandManager.Commands["DeinterlaceGlobalNone"].Execute();
                          break;
                      case Configuration.Configuration.DeinterlaceMode.Fondu:
                          m_CommandManager.Commands["DeinterlaceGlobalBlend"].Execute() ;
                          break ;
                      case Configuration.Configuration.DeinterlaceMode.Bob:
                          m_CommandManager.Commands["DeinterlaceGlobalBob"].Execute() ;
                          break ;
                      case Configuration.Configuration.DeinterlaceMode.Neglige:
                          m_CommandManager.Commands["DeinterlaceGlobalDiscard"].Execute() ;
                          break ;
                      case Configuration.Configuration.DeinterlaceMode.Lineaire:
                          m_CommandManager.Commands["DeinterlaceGlobalLinear"].Execute() ;
                          break ;
                      case Configuration.Configuration.DeinterlaceMode.Moyenne:
                          m_CommandManager.Commands["DeinterlaceGlobalMean"].Execute() ;
                          break ;
                      case Configuration.Configuration.DeinterlaceMode.X:
                          m_CommandManager.Commands["DeinterlaceGlobalX"].Execute() ;
                          break;
                      // Any mode not listed falls back to "DeinterlaceGlobalNone", the same
                      // command as for Desactive.
                      default :
                          m_CommandManager.Commands["DeinterlaceGlobalNone"].Execute();
                          break;
                  }
              }
              // The refresh runs whether or not the player was playing, so the menu shows that the
              // media no longer has its own mode.
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own deinterlace mode of None. It sets the flag and the value,
      /// saves the list, and switches the player to Desactive only while it is playing. The display
      /// message appears even when nothing plays; with no selected media the handler does nothing.
      /// </summary>
      void CmdDeinterlaceMediaNone(Command cmd)
      {
          if(m_CurrentMediaListControler!= null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              // Setting the flag to true makes the stored value take effect, and it makes the
              // global handlers leave this media's player mode alone.
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.None;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if(m_CommonVLCProvider.SelectedVlcControl!= null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  // The media enum None corresponds to the player enum Desactive.
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Desactive;
              }
              // These handlers use Messages.MediaDeinterlace, while the global handlers use
              // Messages.GlobalDeinterlace, so the display shows which level changed.
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceNone));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own Blend mode, applied to the player as Fondu while it is
      /// playing. Flag handling, saving and the display message follow CmdDeinterlaceMediaNone.
      /// </summary>
      void CmdDeinterlaceMediaBlend(Command cmd)
      {
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.Blend;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Fondu;
              }
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceBlend));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own Bob mode, applied to the player as Bob while it is
      /// playing.
      /// </summary>
      void CmdDeinterlaceMediaBob(Command cmd)
      {
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.Bob;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Bob;
              }
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceBob));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own Mean mode, applied to the player as Moyenne while it is
      /// playing.
      /// </summary>
      void CmdDeinterlaceMediaMean(Command cmd)
      {
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.Mean;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Moyenne;
              }
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceMean));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own Discard mode, applied to the player as Neglige while it
      /// is playing.
      /// </summary>
      void CmdDeinterlaceMediaDiscard(Command cmd)
      {
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.Discard;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Neglige;
              }
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceDiscard));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own Linear mode, applied to the player as Lineaire while it
      /// is playing.
      /// </summary>
      void CmdDeinterlaceMediaLinear(Command cmd)
      {
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.Linear;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Lineaire;
              }
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceLinear));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Gives the selected media its own X mode, applied to the player as X while it is playing.
      /// </summary>
      void CmdDeinterlaceMediaX(Command cmd)
      {
          if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
          {
              m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified = true;
              m_CurrentMediaListControler.SelectedMedia.Deinterlace = MediaListMediaDeinterlace.X;
              SaveMediaList(m_CurrentMediaListControler.MediaList);

              if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.X;
              }
              m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.MediaDeinterlace, Messages.DeinterlaceX));
              RefreshUIMenu();
          }
      }

      /// <summary>
      /// Sets the global deinterlace mode to Desactive in the Configuration singleton. This happens
      /// first and unconditionally, even when nothing is playing. The player is then changed only
      /// if it is playing and no per-media setting overrides the global one.
      /// </summary>
      void CmdDeinterlaceGlobalNone(Command cmd)
      {
          Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.Desactive;
          if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
          {
              // There are two cases. With a selected media, its flag decides whether to apply the
              // mode; with no controller or no selected media, the mode is applied directly.
              if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
              {
                  // A media whose DeinterlaceSpecified is true keeps its own mode. The
                  // configuration still changes, but the player is not changed and no message is
                  // shown.
                  if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                  {
                      m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Desactive;
                      m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceNone));
                  }
              }
              else
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Desactive;
                  m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceNone));
              }
          }
          // The menu is refreshed in every case, so its marks follow the new global mode even when
          // the player was not changed.
          RefreshUIMenu();
      }

      /// <summary>
      /// Sets the global mode to Fondu and applies it as VlcDesentrelacement.Fondu while playing.
      /// As in CmdDeinterlaceGlobalNone, a media with its own setting overrides it.
      /// </summary>
      void CmdDeinterlaceGlobalBlend(Command cmd)
      {
          Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.Fondu;
          if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
          {
              // With a selected media its flag decides whether to apply the mode; with no selected
              // media the player takes the global mode directly.
              if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
              {
                  if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                  {
                      m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Fondu;
                      m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceBlend));
                  }
              }
              else
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Fondu;
                  m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceBlend));
              }
          }
          // The menu is refreshed whether or not the player was changed.
          RefreshUIMenu();
      }

      /// <summary>
      /// Sets the global mode to Bob and applies it to the playing player unless the selected media
      /// has its own deinterlace setting.
      /// </summary>
      void CmdDeinterlaceGlobalBob(Command cmd)
      {
          Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.Bob;
          if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
          {
              // With a selected media its flag decides whether to apply the mode; with no selected
              // media the mode is applied directly.
              if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
              {
                  if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                  {
                      m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Bob;
                      m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceBob));
                  }
              }
              else
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Bob;
                  m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceBob));
              }
          }
          // The menu is refreshed whether or not the player was changed.
          RefreshUIMenu();
      }

      /// <summary>
      /// Sets the global mode to Moyenne and applies it to the playing player unless the selected
      /// media has its own deinterlace setting.
      /// </summary>
      void CmdDeinterlaceGlobalMean(Command cmd)
      {
          Configuration.Configuration.Instance.GlobalDeinterlaceMode = Configuration.Configuration.DeinterlaceMode.Moyenne;
          if (m_CommonVLCProvider.SelectedVlcControl != null && m_CommonVLCProvider.SelectedVlcControl.VLC.IsPlaying)
          {
              // With a selected media its flag decides whether to apply the mode; with no selected
              // media the mode is applied directly.
              if (m_CurrentMediaListControler != null && m_CurrentMediaListControler.SelectedMedia != null)
              {
                  if (!m_CurrentMediaListControler.SelectedMedia.DeinterlaceSpecified)
                  {
                      m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Moyenne;
                      m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceMean));
                  }
              }
              else
              {
                  m_CommonVLCProvider.SelectedVlcControl.VLC.Desentrelacement = VLC.VlcDesentrelacement.Moyenne;
                  m_OSDManager.ShowOSD(OSDType.Etat, string.Format(Messages.GlobalDeinterlace, Messages.DeinterlaceMean));
              }
          }
          // The menu is refreshed whether or not the player was changed.
          RefreshUIMenu();
      }

      #endregion

      #endregion
    }
}
