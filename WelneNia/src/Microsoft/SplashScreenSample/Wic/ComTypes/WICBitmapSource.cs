using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace Microsoft.SplashScreenSample.Wic.ComTypes
{
    //
    //Extern Methods
    //
    
    internal class MilDllNames
    {
        internal const string WindowsCodecs = "WindowsCodecs.dll";
    }

    // This class is the static list of methods we can invoke on a given 
    // instance of a WIC BitmapSource (IWICBitmapSource*)
    internal class WICBitmapSource
    {
        /// <summary>
        /// PreserveSig = true means failures come back as a returned HRESULT, not as exceptions.
        /// Callers must check the value.
        /// </summary>
        [DllImport(MilDllNames.WindowsCodecs, EntryPoint = "IWICBitmapSource_GetSize_Proxy", PreserveSig = true)]
        internal static extern int GetSize(
            [In] 
            IntPtr THIS_PTR,
            [Out] 
            out uint puiWidth,
            [Out]
            out uint puiHeight);

        
        /// <summary>
        /// Copy the specified pixel array from the bitmap source to an output buffer.
        /// </summary>
        /// <param name="THIS_PTR">this pointer to the native object</param>
        /// <param name="prc">The rectangle to copy</param>
        /// <param name="cbStride">The resulting stride of the output</param>
        /// <param name="cbPixelsSize">Size of the output buffer</param>
        /// <param name="pvPixels">HGlobal to write output straight to Rcw</param>
        /// <returns>HRESULT</returns>
        [DllImport(MilDllNames.WindowsCodecs, EntryPoint = "IWICBitmapSource_CopyPixels_Proxy", PreserveSig = true)]
        internal static extern int CopyPixels(
            [In]IntPtr THIS_PTR,
            [In][Out] ref Int32Rect prc,
            [In]uint cbStride,
            [In]uint cbPixelsSize,
            [Out] IntPtr pvPixels);
    }

    // This class is the static list of methods we can invoke on a given 
    // instance of a WIC BitmapDecoder (IWICBitmapDecoder*)
    internal class WICBitmapDecoder 
    {
        [DllImport(MilDllNames.WindowsCodecs, EntryPoint = "IWICBitmapDecoder_GetFrameCount_Proxy", PreserveSig = true)]
        internal static extern int GetFrameCount(
            IntPtr THIS_PTR,
            out uint pFrameCount
            );

        [DllImport(MilDllNames.WindowsCodecs, EntryPoint = "IWICBitmapDecoder_GetFrame_Proxy", PreserveSig = true)]
        internal static extern int GetFrame(
            IntPtr THIS_PTR, 
            uint index, 
            out IntPtr ppIFrameDecode
            );

    }

    // Shared helper methods
    internal static class Helper
    {
        /// <summary>
        /// The pointer is zeroed after release, so a second call on the same variable does nothing.
        /// </summary>
        [System.Security.SecurityCritical]
        internal static void ReleaseInterface(ref IntPtr ptr)
        {
            if (IntPtr.Zero != ptr)
            {
                Marshal.Release(ptr);
                ptr = IntPtr.Zero;
            }
        }

    }

    internal static class WICPixelFormatGUIDs
    {
        /// <summary>
        /// This is the GUID of the 32bpp BGRA pixel format in WIC.
        /// </summary>
        internal static readonly Guid WICPixelFormat32bppBGRA = new Guid(0x6fddc324, 0x4e03, 0x4bfe, 0xb1, 0x85, 0x3d, 0x77, 0x76, 0x8d, 0xc9, 0x0f);
    }
}
