using System;
using System.Linq;
using System.Runtime.InteropServices;


namespace WelneNia
{
    internal class canonRaw
    {

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct cdVersionInfo
        {
            public UInt16 Size;
            public UInt16 MajorVersion;
            public UInt16 MinorVersion;
            public UInt16 ReleaseVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public String chVersion;
        }


        [StructLayout(LayoutKind.Sequential)]
        public struct cdSize
        {
            public UInt32 Width;
            public UInt32 Height;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct cdPosition
        {
            public Int32 X;
            public Int32 Y;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct cdRect
        {
            public UInt32	Left;
            public UInt32	Right;
            public UInt32	Top;
            public UInt32	Bottom; 
        }



        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct cdDevT_Dimension
        {
            public cdRect DevelopArea;
            [MarshalAs(UnmanagedType.I4)]
            public int ReductNumerator;
            public cdSize DeveloppedSize;
        }


        /// <summary>
        /// Definition of cdSTG_MEDIUM 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct cdStgMedium
        {
            public UInt32 Type;      // An element specifying the destination type
            public cdStgMediumUnion u;  // Union for each destination type
        };


        /// <summary>
        /// Definition of cdSTGMEDIUM union 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct cdStgMediumUnion
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpszFileName;	// The file name of the destinagion	
        };



        #region cdImageDataInfo



        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct cdImageDataInfo
        { 
            public UInt32	DataType;
            public UInt32	Attributes;
            public UInt32	DataSize;
            public UInt32	TimeStamp;
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 512)]
            public string	FileName;
        }



        #endregion


        /// <summary>
        ///  Global Constant Declaration,  header of "RCTypes.h"
        /// </summary>
        public const UInt32 cdMEMTYPE_FILE = 0;

        /// <summary>
        ///  Global Constant Declaration,  header of "RCTypes.h"
        /// </summary>
        public const UInt32 cdMEMTYPE_STREAM = 1;  // Not support

	    /// <summary>
        /// 0-65536 Based on RCTypes.h. Unknown file format
        /// </summary>
        public static UInt16 cdFORMAT_UNKNOWN = 0;

         /// <summary>
        ///  Represents the constant RCTypes.h. JPEG file format
        /// </summary>
        public static UInt16 cdFORMAT_JPEG = 1;
	    
        /// <summary>
        /// Represents the constant RCTypes.h.Still picture data thumbnail part 
        /// of the DCF format 
        /// </summary>
        public static UInt16 cdFORMAT_JPEG_DCF = 2;          
        public static UInt16 cdFORMAT_JPEG_DCF_THUMB = 3;   

        /// <summary>
        /// Represents the constant RCTypes.h. Other TIFF file - the 
        /// image data thumbnail part of the DCF
        /// </summary>
	    public static UInt16 cdFORMAT_TIFF = 4;
        public static UInt16 cdFORMAT_TIFF_16 = 5;
        public static UInt16 cdFORMAT_TIFF_DCF = 6;
	
	    /// <summary>
        /// Represents the constant RCTypes.h.
        /// </summary>
        public static UInt16 cdFORMAT_PIXMAP =7;
        public static UInt16 cdFORMAT_PIXMAP_16 = 8;

	    /// <summary>
        /// Represents the constant RCTypes.h. Still picture part of the moving image 
        /// data AVI format
        /// </summary>
        public static UInt16 cdFORMAT_OPENDML = 9;                   
        
        /// <summary>
        /// Represents the constant RCTypes.h.Audio WAV part of the moving image data 
        /// in AVI format
        /// </summary>
	    public static UInt16 cdFORMAT_WAV = 10;
	    public static UInt16 cdFORMAT_DIB = 11;
	    public static UInt16 cdFORMAT_BMP_TOPDOWN = 12;
	    public static UInt16 cdFORMAT_RAW = 257;                   //  0x0101
	    public static UInt16 cdFORMAT_RAW_SPATIAL = 258;           //  0x0102
	    public static UInt16 cdFORMAT_RAW_CR2 = 15;                //  0x0f

	    public static UInt16 cdBASE_IMG_PROP_BITS_PER_SAMPLE = 15;       //  0x0000000f
	    public static UInt16 cdBASE_IMG_PROP_COMPONENT_BIT_DEPTH = 2;    //  0x00000002
	    public static UInt16 cdBASE_IMG_PROP_WIDHT = 4;                  //  0x00000004
	    public static UInt16 cdBASE_IMG_PROP_HEIGHT = 5;                 //  0x00000005
	    public static UInt32 cdIMG_PROP_PICT_WIDHT = 536870916;          //	0x20000004

        public static byte cdTGT_FORMAT_JPEG = 2;				    // JFIF
        public static byte cdTGT_FORMAT_TIFF = 3;				    // TIFF Tag Baseline
        public static byte cdTGT_FORMAT_PIXMAP = 4;
        public static byte cdTGT_FORMAT_JPEG_EXIF = 5;      
        public static byte cdTGT_FORMAT_PIXMAP_16 = 7;
        public static byte cdTGT_FORMAT_TIFF_EXIF = 8;
        public static byte cdTGT_FORMAT_TIFF_16 = 9;
        public static byte cdTGT_FORMAT_BMP = 13;
        public static byte cdTGT_FORMAT_BMP_TOPDOWN = 14;
        public static UInt32 cdDATA_TYPE_PICTURE = 0x00000020;	// Attribute of image data



        /// <summary>
        /// 1st header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCStartSDK(ref cdVersionInfo pVersion, UInt32 Option);

        /// <summary>
        /// 2nd header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCFinishSDK();

        /// <summary>
        ///  10th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCMakeImageItem(cdStgMedium StgMedium, UInt16 format, ref UInt32 phImageItem);

        /// <summary>
        /// 11th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCOpenImage(UInt32 hImageItem);

        /// <summary>
        /// 12th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern uint RCCloseImage(uint hImageItem);

        /// <summary>
        /// 13th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCGetThumbnail(UInt32 hImageItem, ref UInt32 phImageData);

        /// <summary>
        /// 14th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern uint RCGetPicture(uint hImageItem, ref uint phImageData);

        /// <summary>
        /// 17th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCGetImageData(UInt32 phImageData, ref cdStgMedium pStgMediumDest, IntPtr pCallbackFunc,
            UInt32 cdContext, UInt32  cdProgressOption);
        
        /// <summary>
        /// 18th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCGetImageDataInfo(UInt32 hImgData, ref cdImageDataInfo pImgDataInfo);

        /// <summary>
        /// 26th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern UInt32 RCGetBaseImageDataProperty(UInt32 hImgData, UInt32 BaseImgPropID,
            ref UInt32 pBufSize, IntPtr pBuf);

        /// <summary>
        /// 30th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern uint RCCreateRAWObject(ref cdStgMedium pStgMedium,  ref uint phRAW);

        /// <summary>
        /// 31rd header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern uint RCCreatePluralRAWObject(ref cdStgMedium pStgMedium, ref uint phRAW);


        /// <summary>
        /// 33rd header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll")]
        public static extern uint RCDevelop(uint hRAW, uint Action, byte TgtFormat, ref cdDevT_Dimension pAreaAndRatio, ref cdStgMedium pStgMedium,
            IntPtr pCallbackFunc, uint cdContext, uint cdProgressOption);

        /// <summary>
        /// 34th header "CDSDK.h"
        /// </summary>
        [DllImport("RCSDK.dll", EntryPoint = "#3")]
        public static extern uint RCDevelopImageData(uint phImageData, uint Action, byte TgtFormat, ref cdDevT_Dimension pAreaAndRatio, 
            ref cdStgMedium pStgMedium, IntPtr pCallbackFunc, uint cdContext, uint cdProgressOption);





        public static void Test()
        {

            cdVersionInfo VersionInfo;	// Callder structure pointer
	        UInt32 nSdkStatus;		// SDK return value

	        VersionInfo = new cdVersionInfo();
	        VersionInfo.Size = 40;		// Always give the Size at 40 byte.
	        VersionInfo.MajorVersion = 8;	// must right same as SDK
	        VersionInfo.MinorVersion = 4;	// must right same as SDK
	        VersionInfo.ReleaseVersion = 0;	// don't need to match the release version

	        // Release version only indicate the bug fix or something like that.
	        nSdkStatus = RCStartSDK(ref VersionInfo, 0);		// Initialize

	        if ( nSdkStatus != 0 )	return;

	        uint hImageItem = 0;	// image item handle
            bool imageOpened = false;
            IntPtr pData2 = IntPtr.Zero;
            try
            {

	        /////////////////////////////
	        // Make image Item object
	        // (From any RAW file)
	        /////////////////////////////
	        cdStgMedium StgMedium;  // a structure that cscribes the source of image data
	        StgMedium = new cdStgMedium();
	        StgMedium.Type = cdMEMTYPE_FILE;
	        StgMedium.u = new cdStgMediumUnion();
	        StgMedium.u.lpszFileName = "D:\\Photos\\Raws\\2007.12 CC Winter test\\_MG_1548.CR2";


	        nSdkStatus = RCMakeImageItem(StgMedium, cdFORMAT_RAW_CR2, ref hImageItem);
	        if ( nSdkStatus != 0 )	return;

	        //////////////////////////
	        // Open image
	        //////////////////////////
	        nSdkStatus = RCOpenImage(hImageItem);
	        if ( nSdkStatus != 0 )	return;
            imageOpened = true;

	        uint hImageData = 0;			// handle to image data

	        ///////////////////////////////////
	        // Get image data from RAW file.
	        ///////////////////////////////////
            nSdkStatus = RCGetThumbnail(hImageItem, ref hImageData);	// Extract high-speed preview image.
	        if ( nSdkStatus != 0 )	return;

	        cdStgMedium StgMediumDest;

	        // To write in the file with the using file system following (rule).
	        // please use this usually.
	        
	        StgMediumDest = new cdStgMedium();
	        StgMediumDest.Type = cdMEMTYPE_FILE;
	        StgMediumDest.u = new cdStgMediumUnion();
            StgMediumDest.u.lpszFileName = "D:\\preview.jpg";		// You can adjust file extension.
	        IntPtr pCallbackFunc = IntPtr.Zero;

	        UInt32 cdContext = 0;       // This parameter is given to the callback function by the SDK.
            UInt32 cdProgressOption = 0;
            UInt32 pBufSize;


	        /////////////////////////////////////////////////////////////////////////
	        // Extract preview image data.
	        // Preview image is a JPEG image, usually
	        /////////////////////////////////////////////////////////////////////////
	        nSdkStatus = RCGetImageData(hImageData, ref StgMediumDest, pCallbackFunc, cdContext, cdProgressOption);
	        if ( nSdkStatus != 0 )	return;



            UInt32 hPicture = 0;
            nSdkStatus = RCGetPicture(hImageItem, ref hPicture);	// Extract full-resolution image
	        if ( nSdkStatus != 0 )	return;


            cdImageDataInfo ImageDataInfo = new cdImageDataInfo();
	        nSdkStatus = RCGetImageDataInfo(hPicture, ref ImageDataInfo);
	        if ( nSdkStatus != 0 )	return;



	        cdStgMedium Dest = new cdStgMedium ();
	        Dest.Type = cdMEMTYPE_FILE;
	        Dest.u = new cdStgMediumUnion();
            Dest.u.lpszFileName = "D:\\full.tif";		// You can adjust file extension.

            UInt32 myData2= 0;
            pData2 = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(myData2));
            pBufSize = (UInt32)System.Runtime.InteropServices.Marshal.SizeOf(myData2);



            nSdkStatus = RCGetBaseImageDataProperty(hPicture, cdBASE_IMG_PROP_COMPONENT_BIT_DEPTH, ref pBufSize, pData2);
	        if ( nSdkStatus != 0 )	return;
            myData2 = (UInt32)System.Runtime.InteropServices.Marshal.ReadInt32(pData2);



            nSdkStatus = RCGetBaseImageDataProperty(hPicture, cdIMG_PROP_PICT_WIDHT, ref pBufSize, pData2);
	        if ( nSdkStatus != 0 )	return;
            UInt16 w = (UInt16)System.Runtime.InteropServices.Marshal.ReadInt32(pData2);


            nSdkStatus = RCGetBaseImageDataProperty(hPicture, cdBASE_IMG_PROP_HEIGHT, ref pBufSize, pData2);
	        if ( nSdkStatus != 0 )	return;
            UInt16 h = (UInt16)System.Runtime.InteropServices.Marshal.ReadInt32(pData2);


            System.Windows.MessageBox.Show(w.ToString() + " " + h.ToString());  

            }
            finally
            {
                if (pData2 != IntPtr.Zero) System.Runtime.InteropServices.Marshal.FreeHGlobal(pData2);
                if (imageOpened) RCCloseImage(hImageItem);
                RCFinishSDK();
            }
        }


    }
}
