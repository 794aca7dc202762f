/*
 * Stand-in for the Windows API functions (user32.dll) that FreeMultiPosteTV calls through
 * DllImport, for Mono on Linux. The exe's .config (App.config) maps the DLL names here
 * with <dllmap>. It does what can be done here and nothing for what has no counterpart.
 *
 * - MapVirtualKey(code, MAPVK_VK_TO_CHAR): the unshifted character of a virtual key
 *   (letters, digits, numeric keypad, space and the usual punctuation keys of a US layout);
 *   used by the keyboard shortcuts (MainUI/CommandManagement/Shortcut.cs).
 * - SHChangeNotify (shell32): tells the Windows shell that the file associations changed
 *   (MainUI/FileAssociationRegistrator.cs); there is no Windows shell here to tell: nothing.
 * - GetForegroundWindow: Mono keeps the active window to itself (under X11 without a window
 *   manager there is no focus window at all), so no window is reported: NULL
 *   (Utils/UsefulMethods.IsWindowForeground, used by DataGridViewEx).
 */
#include <stdint.h>
#include <stddef.h>

#define MAPVK_VK_TO_CHAR 2

uint32_t MapVirtualKey(uint32_t code, uint32_t mapType)
{
	if (mapType != MAPVK_VK_TO_CHAR)
		return 0;
	if ((code >= 'A' && code <= 'Z') || (code >= '0' && code <= '9'))
		return code;
	if (code >= 0x60 && code <= 0x69)	/* VK_NUMPAD0..9 */
		return '0' + (code - 0x60);
	switch (code)
	{
	case 0x08: case 0x09: case 0x0D: case 0x1B:	/* back, tab, return, escape */
		return code;
	case 0x20: return ' ';
	case 0x6A: return '*';	/* VK_MULTIPLY */
	case 0x6B: return '+';	/* VK_ADD */
	case 0x6D: return '-';	/* VK_SUBTRACT */
	case 0x6E: return '.';	/* VK_DECIMAL */
	case 0x6F: return '/';	/* VK_DIVIDE */
	case 0xBA: return ';';
	case 0xBB: return '=';
	case 0xBC: return ',';
	case 0xBD: return '-';
	case 0xBE: return '.';
	case 0xBF: return '/';
	case 0xC0: return '`';
	case 0xDB: return '[';
	case 0xDC: return '\\';
	case 0xDD: return ']';
	case 0xDE: return '\'';
	}
	return 0;
}

void *GetForegroundWindow(void)
{
	return NULL;
}

void SHChangeNotify(int32_t eventId, uint32_t flags, void *item1, void *item2)
{
}
