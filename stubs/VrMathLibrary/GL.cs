// Stand-in for the OpenGL binding VrMathLibrary.GL: a UserControl whose static GL calls do
// nothing, so the program runs where no OpenGL (wgl) context is available. It draws nothing,
// and glReadPixels leaves the buffer as it is.
using System;
using System.Windows.Forms;

namespace VrMathLibrary
{
    public class GL : UserControl
    {
        public const uint GL_POINTS = 0x0000;
        public const uint GL_LINES = 0x0001;
        public const uint GL_LINE_LOOP = 0x0002;
        public const uint GL_QUADS = 0x0007;
        public const uint GL_LINE_STIPPLE = 0x0B24;
        public const uint GL_DEPTH_TEST = 0x0B71;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;
        public const uint GL_UNSIGNED_BYTE = 0x1401;
        public const uint GL_BGR_EXT = 0x80E0;

        [Flags]
        public enum AttribMask : uint
        {
            GL_DEPTH_BUFFER_BIT = 0x00000100,
            GL_ACCUM_BUFFER_BIT = 0x00000200,
            GL_COLOR_BUFFER_BIT = 0x00004000
        }

        public enum DrawBufferMode : uint
        {
            GL_FRONT_AND_BACK = 0x0408
        }

        public enum PolygonMode : uint
        {
            GL_FILL = 0x1B02
        }

        public enum ShadingModel : uint
        {
            GL_SMOOTH = 0x1D01
        }

        public static void glBegin(uint mode) { }
        public static void glEnd() { }
        public static void glVertex3f(float x, float y, float z) { }
        public static void glVertex3fv(float[] v) { }
        public static void glColor3f(float red, float green, float blue) { }
        public static void glLineWidth(float width) { }
        public static void glLineStipple(int factor, ushort pattern) { }
        public static void glEnable(uint cap) { }
        public static void glDisable(uint cap) { }
        public static void glViewport(int x, int y, int width, int height) { }
        public static void glMatrixMode(uint mode) { }
        public static void glLoadIdentity() { }
        public static void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar) { }
        public static void glPushMatrix() { }
        public static void glPopMatrix() { }
        public static void glRotatef(float angle, float x, float y, float z) { }
        public static void glTranslatef(float x, float y, float z) { }
        public static void glClearColor(float red, float green, float blue, float alpha) { }
        public static void glClearAccum(float red, float green, float blue, float alpha) { }
        public static void glClearDepth(double depth) { }
        public static void glClear(AttribMask mask) { }
        public static void glPolygonMode(DrawBufferMode face, PolygonMode mode) { }
        public static void glShadeModel(ShadingModel mode) { }
        public static void glReadPixels(int x, int y, int width, int height, uint format, uint type, IntPtr pixels) { }
        public static void glFlush() { }

        /// <summary>
        /// Always reports success without making any context current, unlike the Win32
        /// wglMakeCurrent, which returns false when it cannot bind the context.
        /// </summary>
        public static bool wglMakeCurrent(int hdc, int hglrc)
        {
            return true;
        }
    }
}
