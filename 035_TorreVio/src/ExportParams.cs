using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Drawing;

namespace TorreVio
{
    /// <summary>
    /// Params base class for exports
    /// </summary>
    public abstract class ExportParams : IDisposable
    {
        /// <summary>
        /// The ExportParams hierarchy follows one pattern: abstract bases supply shared fields and
        /// validation, sealed-like leaves fix Type, DefaultExtension and IsValid for one format.
        /// </summary>
        public ExportParams()
        {
        }

        /// <summary>
        /// Type of export to apply to
        /// </summary>
        public abstract ExportType Type { get; }

        /// <summary>
        /// Includes the leading dot, e.g. ".avi", so it can be appended directly to a base file
        /// name.
        /// </summary>
        public abstract string DefaultExtension { get; }

        /// <summary>
        /// Whether or not these params are sufficient to perform a valid export.
        /// </summary>
        public abstract bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get;}

        /// <summary>
        /// Base of the dispose chain; every derived override ends here through base.Dispose in a
        /// finally block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }

        /// <summary>
        /// Dispose the unmanaged resources
        /// </summary>
        void DisposeUnmanaged()
        {
        }

        /// <summary>
        /// Dispose the managed resources
        /// </summary>
        void DisposeManaged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Audio specific params
    /// </summary>
    public abstract class ExportParamsAudio : ExportParams
    {
        public ExportParamsAudio() : base()
        {
        }

        /// <summary>
        /// The finally guarantees the base level still disposes even if this level's cleanup
        /// throws, so each level of the chain always runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Audio specific params for WAV export
    /// </summary>
    public class ExportParamsWav : ExportParamsAudio
    {
        public ExportParamsWav() : base()
        {
        }

        /// <summary>
        /// Type of export this parameter block applies to
        /// </summary>
        public override ExportType Type { get { return ExportType.WAV; } }

        /// <summary>
        /// WAV always validates, so any instance of this type is exportable as soon as it is
        /// constructed.
        /// </summary>
        public override string DefaultExtension { get { return ".wav"; } }

        /// <summary>
        /// Whether or not these params are sufficient to perform a valid export.
        /// <returns>
        /// Always returns true, since WAV export doesn't require any additional param fields to be set
        /// </returns>
        /// </summary>
        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return true; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video specific params
    /// </summary>
    public abstract class ExportParamsVideo : ExportParams
    {
        /// <summary>
        /// Resolution to export the video imagery at, set to Size.Empty if it should be the default.
        /// </summary>
        private Size m_resolution;

        /// <summary>
        /// Export crop specification left coordinate, [0:1]
        /// </summary>
        private float m_left;

        /// <summary>
        /// Export crop specification top coordinate, [0:1]
        /// </summary>
        private float m_top;

        /// <summary>
        /// Export crop specification right coordinate, [0:1]
        /// </summary>
        private float m_right;

        /// <summary>
        /// Export crop specification bottom coordinate, [0:1]
        /// </summary>
        private float m_bottom;

        /// <summary>
        /// Defaults select the whole frame: (0,0)-(1,1). Resolution stays Size.Empty, which means
        /// the default output size.
        /// </summary>
        public ExportParamsVideo() : base()
        {
            m_left = 0;
            m_top = 0;
            m_right = 1;
            m_bottom = 1;
        }

        /// <summary>
        /// Resolution to export the video imagery at, set to Size.Empty if it should be the default.
        /// </summary>
        public Size Resolution { get { return m_resolution; } set { m_resolution = value; } }

        /// <summary>
        /// Export crop specification left coordinate, [0:1]
        /// </summary>
        public float Left { get { return m_left; } set { m_left = value; } }

        /// <summary>
        /// Export crop specification top coordinate, [0:1]
        /// </summary>
        public float Top { get { return m_top; } set { m_top = value; } }

        /// <summary>
        /// Export crop specification right coordinate, [0:1]
        /// </summary>
        public float Right { get { return m_right; } set { m_right = value; } }

        /// <summary>
        /// Export crop specification bottom coordinate, [0:1]
        /// </summary>
        public float Bottom { get { return m_bottom; } set { m_bottom = value; } }

        /// <summary>
        /// Whether or not these params are sufficient to perform a valid export
        /// </summary>
        public override bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Crop must be a non-empty rectangle inside the unit square. Example: Left 0.25,
                // Right 0.75 passes; Left 0.5, Right 0.5 fails because the width would be zero,
                // and Right 1.2 fails for exceeding 1.
                return (0 <= m_left && m_left < m_right && m_right <= 1 && 0 <= m_top && m_top < m_bottom && m_bottom <= 1);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video specific params but with ability to overlay metadata 
    /// </summary>
    public abstract class ExportParamsVideoOverlay : ExportParamsVideo
    {
        /// <summary>
        /// Overlays to apply during the export redaction and to export along with exported media
        /// </summary>
        private VideoOverlayOption m_overlays;

        /// <summary>
        /// Adds overlay selection on top of video cropping; the overlay starts at the enum's
        /// default value.
        /// </summary>
        public ExportParamsVideoOverlay() : base()
        {
        }

        /// <summary>
        /// The overlay value is passed through unchecked and does not affect IsValid.
        /// </summary>
        public VideoOverlayOption VideoOverlays { get { return m_overlays; } set { m_overlays = value; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, AVE, export specific params
    /// </summary>
    public class ExportParamsAve : ExportParamsVideo
    {
        /// <summary>
        /// AVE derives from ExportParamsVideo directly, not the overlay base, so it exposes no
        /// overlay option.
        /// </summary>
        public ExportParamsAve() : base()
        {
        }

        /// <summary>
        /// Type of export these params apply to
        /// AVE video won't have any overlaid data
        /// </summary>
        public override ExportType Type { get { return ExportType.AVE; } }

        /// <summary>
        /// Default extension type when generating filenames
        /// </summary>
        public override string DefaultExtension { get { return ".ave"; } }

        /// <summary>
        /// Adds nothing to the crop check; an AVE export is valid whenever the crop rectangle is.
        /// </summary>
        public override bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.IsValid;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, AVI, export specific params
    /// </summary>
    public class ExportParamsAvi : ExportParamsVideoOverlay
    {
        /// <summary>
        /// Underlying compression format type to export if set
        /// </summary>
        private CompressionFormat m_compresionFormat = CompressionFormat.VC1;

        /// <summary>
        /// Compression defaults to VC1 unless the caller changes it.
        /// </summary>
        public ExportParamsAvi() : base()
        {
        }

        /// <summary>
        /// Type of export these params apply to
        /// </summary>
        public override ExportType Type { get { return ExportType.AVI; } }

        /// <summary>
        /// Extension typically used when generating file names with preferred extensions
        /// </summary>
        public override string DefaultExtension { get { return ".avi"; } }

        /// <summary>
        /// Whether these params are sufficient for a valid export
        /// </summary>
        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return base.IsValid; } }

        /// <summary>
        /// Virtual, so a derived type can restrict or remap the compression choice; the value does
        /// not take part in IsValid.
        /// </summary>
        public virtual CompressionFormat Compression { get { return m_compresionFormat; } set { m_compresionFormat = value; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, PNG, export specific params
    /// </summary>
    public class ExportParamsPng : ExportParamsVideoOverlay
    {
        public ExportParamsPng() : base()
        {
        }

        /// <summary>
        /// Still-image formats reuse the video crop and overlay options; only the type and
        /// extension differ.
        /// </summary>
        public override ExportType Type { get { return ExportType.PNG; } }

        public override string DefaultExtension { get { return ".png"; } }

        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return base.IsValid; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, JPEG, export specific params
    /// </summary>
    public class ExportParamsJpeg : ExportParamsVideoOverlay
    {
        public ExportParamsJpeg() : base()
        {
        }

        public override ExportType Type { get { return ExportType.JPEG; } }

        /// <summary>
        /// Four-letter ".jpeg" rather than ".jpg".
        /// </summary>
        public override string DefaultExtension { get { return ".jpeg"; } }

        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return base.IsValid; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, TIFF, export specific params
    /// </summary>
    public class ExportParamsTiff : ExportParamsVideoOverlay
    {
        public ExportParamsTiff() : base()
        {
        }

        public override ExportType Type { get { return ExportType.TIFF; } }

        /// <summary>
        /// Four-letter ".tiff" rather than ".tif".
        /// </summary>
        public override string DefaultExtension { get { return ".tiff"; } }

        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return base.IsValid; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, PGM, export specific params
    /// </summary>
    public class ExportParamsPgm : ExportParamsVideoOverlay
    {
        public ExportParamsPgm() : base()
        {
        }

        public override ExportType Type { get { return ExportType.PGM; } }

        public override string DefaultExtension { get { return ".pgm"; } }

        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return base.IsValid; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }

    /// <summary>
    /// Video, PDF, export specific params
    /// </summary>
    public class ExportParamsPdf : ExportParamsVideoOverlay
    {
        public ExportParamsPdf() : base()
        {
        }

        public override ExportType Type { get { return ExportType.PDF; } }

        public override string DefaultExtension { get { return ".pdf"; } }

        public override bool IsValid { [return: MarshalAs(UnmanagedType.U1)]get { return base.IsValid; } }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            try
            {
                if (disposing)
                {
                    DisposeManaged();
                }
                else
                {
                    DisposeUnmanaged();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        void DisposeUnmanaged()
        {
        }

        void DisposeManaged()
        {
        }
    }
}
