/*
 * The window messages and calls SQLSyntaxTextBox makes. There is no user32 under Mono, so each
 * member does its work through Windows Forms on the control that owns the handle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SQLCommander.EditorControls
{
    public class WinAPI
    {
        public const int WM_PAINT = 0x000F;
        public const int WM_KEYDOWN = 0x0100;
        public const int EM_LINEINDEX = 0x00BB;
        public const int EM_GETSCROLLPOS = 0x04DD;
        public const int EM_SETSCROLLPOS = 0x04DE;

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int x;
            public int y;
        }

        /// <summary>Controls whose layout is held, innermost last.</summary>
        private static Stack<Control> lockedControls = new Stack<Control>();

        /// <summary>
        /// Holds the layout of the control behind p_Handle; a zero handle releases the last one held.
        /// </summary>
        public static bool LockWindowUpdate(IntPtr p_Handle)
        {
            if (p_Handle == IntPtr.Zero)
            {
                if (lockedControls.Count == 0)
                {
                    return false;
                }
                lockedControls.Pop().ResumeLayout();
                return true;
            }
            Control control = Control.FromHandle(p_Handle);
            if (control == null)
            {
                return false;
            }
            control.SuspendLayout();
            lockedControls.Push(control);
            return true;
        }

        /// <summary>
        /// Bit 0x80 is set while the modifier key is held down.
        /// </summary>
        public static short GetKeyState(int p_VirtualKey)
        {
            Keys modifier;
            switch ((Keys)p_VirtualKey)
            {
                case Keys.ControlKey: modifier = Keys.Control; break;
                case Keys.ShiftKey: modifier = Keys.Shift; break;
                case Keys.Menu: modifier = Keys.Alt; break;
                default: return 0;
            }
            return (short)((Control.ModifierKeys & modifier) != 0 ? 0x80 : 0);
        }

        /// <summary>
        /// EM_LINEINDEX with -1: index of the first character of the caret's line.
        /// </summary>
        public static int SendMessage(IntPtr p_Handle, int p_Msg, int p_WParam, int p_LParam)
        {
            TextBoxBase textBox = Control.FromHandle(p_Handle) as TextBoxBase;
            if (textBox == null || p_Msg != EM_LINEINDEX)
            {
                return 0;
            }
            int line = p_WParam == -1 ? textBox.GetLineFromCharIndex(textBox.SelectionStart) : p_WParam;
            return textBox.GetFirstCharIndexFromLine(line);
        }

        /// <summary>
        /// EM_GETSCROLLPOS fills the POINT at p_LParam with the scroll offset of the text;
        /// EM_SETSCROLLPOS scrolls the caret, which the caller has put back, into view.
        /// </summary>
        public static unsafe int SendMessage(IntPtr p_Handle, int p_Msg, int p_WParam, IntPtr p_LParam)
        {
            TextBoxBase textBox = Control.FromHandle(p_Handle) as TextBoxBase;
            if (textBox == null)
            {
                return 0;
            }
            POINT* point = (POINT*)p_LParam.ToPointer();
            switch (p_Msg)
            {
                case EM_GETSCROLLPOS:
                    Point origin = textBox.GetPositionFromCharIndex(0);
                    point->x = -origin.X;
                    point->y = -origin.Y;
                    return 1;
                case EM_SETSCROLLPOS:
                    textBox.ScrollToCaret();
                    return 1;
            }
            return 0;
        }
    }
}
