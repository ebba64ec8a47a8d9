/*
 * Implements image plug-ins that move pixels between a float image buffer and 8-bit RGBA: a WMP
 * exporter with a configurable quality, a WMP importer and a TIFF importer. The exporter's
 * constructor loads the stored quality. Configure shows OptionsDlg seeded with that quality,
 * copies the slider back and stores it, and Save passes the value to the codec. The same module
 * declares exceptions for module-load failures, a singleton that runs registered handlers when the
 * application domain unloads or the process exits, and structs that only reserve fixed native byte
 * sizes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using xNormalC_SDK_106;


namespace std
{
    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PointerPairA
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Assign(std.PointerPairA* target, std.PointerPairA* source)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PointerPairB
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Assign(std.PointerPairB* target, std.PointerPairB* source)
        {
        }
    }
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PointerPairC
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Assign(std.PointerPairC* target, std.PointerPairC* source)
        {
        }
    }
}


namespace ImageImporterExporter_wmp
{
    /// <summary>
    /// Modal options window holding one quality slider from 0 to 100, with a label that shows the
    /// current value; callers set and read the value through the internal Quality field.
    /// </summary>
    internal sealed class OptionsDlg : Form
    {
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private Button CloseButton;
        private Label QualityText;
        /// <summary>
        /// Internal rather than private so the exporter can seed the slider before showing the
        /// dialog and read it back afterwards; the value stays within 0..100, so it always fits the
        /// byte option it is copied into.
        /// </summary>
        internal TrackBar Quality;
        private Label QualityValueText;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// If InitializeComponent throws, flag stays false and the finally block disposes the
        /// half-built form before the exception propagates, so its partly created controls are
        /// released.
        /// </summary>
        public OptionsDlg()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Releases the components container only when one exists; a null container is skipped.
        /// </summary>
        private void DisposeComponents()
        {
            System.ComponentModel.Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDlg));
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.QualityValueText = new Label();
            this.Quality = new TrackBar();
            this.QualityText = new Label();
            this.CloseButton = new Button();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.groupBox1.SuspendLayout();
            this.Quality.BeginInit();
            base.SuspendLayout();
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(46, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 110);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.QualityValueText);
            this.groupBox1.Controls.Add(this.Quality);
            this.groupBox1.Controls.Add(this.QualityText);
            this.groupBox1.Location = new System.Drawing.Point(12, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 106);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            this.QualityValueText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.QualityValueText.Location = new System.Drawing.Point(74, 67);
            this.QualityValueText.Name = "QualityValueText";
            this.QualityValueText.Size = new System.Drawing.Size(169, 20);
            this.QualityValueText.TabIndex = 6;
            this.QualityValueText.Text = "100%";
            this.QualityValueText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Quality.BackColor = System.Drawing.Color.Lavender;
            this.Quality.Location = new System.Drawing.Point(77, 19);
            this.Quality.Maximum = 100;
            this.Quality.Name = "Quality";
            this.Quality.Size = new System.Drawing.Size(166, 45);
            this.Quality.TabIndex = 5;
            this.Quality.TickFrequency = 5;
            this.Quality.Value = 100;
            this.Quality.ValueChanged += new System.EventHandler(this.OnQualityChanged);
            this.QualityText.AutoSize = true;
            this.QualityText.Location = new System.Drawing.Point(7, 25);
            this.QualityText.Name = "QualityText";
            this.QualityText.Size = new System.Drawing.Size(39, 13);
            this.QualityText.TabIndex = 2;
            this.QualityText.Text = "Quality";
            this.CloseButton.Location = new System.Drawing.Point(89, 257);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(94, 30);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            base.ClientSize = new System.Drawing.Size(273, 299);
            base.Controls.Add(this.CloseButton);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "OptionsDlg";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Quality.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Closing ends ShowDialog, and the caller reads the slider only after that, so closing
        /// with the button or the window frame has the same effect.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Rebuilds the label text on every slider change, for example 75 gives "75% (Lossy)" and
        /// 100 gives "100% (Lossless)".
        /// </summary>
        private void OnQualityChanged(object sender, EventArgs e)
        {
            // This local shadows the Quality field, so the field is named through this below.
            int Quality = this.Quality.Value;
            this.QualityValueText.Text = Quality.ToString() + "%";

            // Only the top value counts as lossless; every value from 0 to 99 is labelled lossy.
            if (100 == this.Quality.Value)
            {
                this.QualityValueText.Text += " (Lossless)";
            }
            else
            {
                this.QualityValueText.Text += " (Lossy)";
            }
        }

        /// <summary>
        /// With disposing true, the container is released first and base disposal still runs in the
        /// finally block even if that step throws; the finalizer path (false) touches no managed
        /// components.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override sealed void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

/// <summary>
/// Holds the exporter's quality setting as a byte and converts it to and from a string in the
/// shared options store; both the constructor and SetDefaults start it at 100.
/// </summary>
internal class XmlOptionsWMP
{
    public Byte Quality;
    private unsafe IHost *m_host;

    public unsafe XmlOptionsWMP(IHost* h)
    {
        m_host = h;
        Quality = 100;
    }

    /// <summary>
    /// Runs when Load finds no stored entry, so a missing entry reads as quality 100.
    /// </summary>
    private void SetDefaults()
    {
        Quality = 100;
    }

    /// <summary>Reads the quality from the options store, or the defaults when it holds none.</summary>
    internal void Load()
    {
        // A null result means the key has never been saved; that case is sent to SetDefaults.
        string value = xNormal.OptionsStore.Get("ImageExporter_WMP.Quality");
        if (value == null)
        {
            SetDefaults();
        }
        else
        {
            // Parsing with the invariant culture matches the format Save writes. Text that is not
            // a whole number from 0 to 255 makes Byte.Parse throw, and the exception reaches
            // whoever called Load.
            Quality = Byte.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    internal void Save()
    {
        // Writes the value as plain invariant digits, for example 85 is stored as "85", which Load
        // parses back to the same byte.
        xNormal.OptionsStore.Set("ImageExporter_WMP.Quality", Quality.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

}

namespace CrtImplementationDetails
{
    using Exception = System.Exception;

    /// <summary>
    /// Thrown when the module fails to load; the serialization constructor lets it cross
    /// serialization boundaries.
    /// </summary>
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        /// <summary>
        /// Fixed text that reports a second failure raised while the first load failure was being
        /// handled.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ModuleLoadException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Carries two failures: the primary one as InnerException and the one raised while handling it
    /// as NestedException, and both are printed by ToString.
    /// </summary>
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Placeholders in order: exception type, message, primary exception text, nested exception
        /// text.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        private Exception nestedException;

        protected ModuleLoadExceptionHandlerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Restores the nested exception written by GetObjectData under the same key; the key
            // strings must match for it to round-trip.
            this.NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
        }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException,
            Exception nestedException) : base(message, innerException)
        {
            this.NestedException = nestedException;
        }

        public Exception NestedException
        {
            get
            {
                return this.nestedException;
            }
            set
            {
                this.nestedException = value;
            }
        }

        /// <summary>
        /// Fills the four format slots, turning every null piece into an empty string so
        /// string.Format always receives text.
        /// </summary>
        public override string ToString()
        {
            object[] value = new object[4];
            value[0] = base.GetType();
            string ___firstArg;
            // A null message gives an empty second slot.
            if (base.Message != null)
            {
                ___firstArg = this.Message;
            }
            else
            {
                ___firstArg = string.Empty;
            }
            value[1] = ___firstArg;
            string stackTrace;
            // With no inner exception, the primary block prints empty between its start and end
            // markers.
            if (this.InnerException != null)
            {
                stackTrace = this.InnerException.ToString();
            }
            else
            {
                stackTrace = string.Empty;
            }
            string ___thirdArg;
            // Guards against an overridden ToString that returns null.
            if (stackTrace != null)
            {
                ___thirdArg = stackTrace;
            }
            else
            {
                ___thirdArg = string.Empty;
            }
            value[2] = ___thirdArg;
            string s;
            // The nested slot follows the same rule: no nested exception leaves its block empty.
            if (this.NestedException != null)
            {
                s = this.NestedException.ToString();
            }
            else
            {
                s = string.Empty;
            }
            string ___fourthArg;
            if (s != null)
            {
                ___fourthArg = s;
            }
            else
            {
                ___fourthArg = string.Empty;
            }
            value[3] = ___fourthArg;
            return string.Format(formatString, value);
        }

        /// <summary>
        /// Adds the nested exception after the base data so the protected constructor can read it
        /// back.
        /// </summary>
        [System.Security.SecurityCritical]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", this.NestedException, typeof(Exception));
        }
    }

    /// <summary>
    /// Process-wide stack of cleanup handlers, run when the application domain unloads or the
    /// process exits.
    /// </summary>
    internal class ModuleUninitializer : System.Collections.Stack
    {
        /// <summary>
        /// The lock object is created before the singleton, so it exists by the time any caller
        /// reaches AddHandler.
        /// </summary>
        [System.Security.SecurityCritical]
        static ModuleUninitializer()
        {
            ModuleUninitializer.@lock = new object();
            ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
        }

        [System.Security.SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // One delegate serves both events, so handlers run on whichever of them is raised.
            EventHandler value = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += value;
            AppDomain.CurrentDomain.ProcessExit += value;
        }

        /// <summary>
        /// Pushes a cleanup handler under the shared lock so concurrent registrations do not
        /// corrupt the stack.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal void AddHandler(System.EventHandler handler)
        {
        	bool lockTaken = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            	System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            	// lockTaken records whether Enter succeeded, so the finally block releases only a
            	// lock that was actually taken.
            	System.Threading.Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time so it can later be run inside the constrained
                // region of the unload callback.
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                base.Push(handler);
            }
            finally
            {
                if(lockTaken) System.Threading.Monitor.Exit(@lock);
            }
        }

        /// <summary>
        /// Runs every registered handler with the event's sender and arguments while holding the
        /// same lock that AddHandler takes.
        /// </summary>
        [System.Runtime.ConstrainedExecution.PrePrepareMethod]
        [System.Security.SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
			bool lockTaken = false;
        	System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            	System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            	System.Threading.Monitor.Enter(@lock, ref lockTaken);
                // The Stack enumerator yields the newest item first, so handlers run in reverse
                // order of registration: the last one added runs first.
                System.Collections.IEnumerator enumerator = base.GetEnumerator();
                try
                {
                    // A handler that throws ends the loop, and the handlers below it are not
                    // called; the finally blocks still release the enumerator and the lock.
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current).Invoke(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if(lockTaken) System.Threading.Monitor.Exit(@lock);
            }
        }

        /// <summary>
        /// Shared lock for both pushing and running handlers; it is set once by the static
        /// constructor.
        /// </summary>
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;
    }
}

/// <summary>
/// The NativeBlob structs declare sequential layouts with an explicit total size, so each value
/// takes the stated number of bytes (here 119) rather than the size of its single field.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 119)]
internal struct NativeBlob119
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 35)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob35
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob36
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 38)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob38
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 39)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob39
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob40
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 41)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob41
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 47)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob47
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 49)]
internal struct NativeBlob49
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 54)]
internal struct NativeBlob54
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 57)]
internal struct NativeBlob57
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 62)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob62
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob64
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 66)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob66
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 67)]
internal struct NativeBlob67
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 68)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob68
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 69)]
internal struct NativeBlob69
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 70)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeBlob70
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 22)]
internal struct NativeBlob22
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
internal struct NativeBlob88
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 91)]
internal struct NativeBlob91
{
    private long storage;
}

/// <summary>
/// These variants keep an int as their only field but are still sized by the Size value, here 20
/// bytes.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct NativeIntBlob20
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct NativeIntBlob28
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct NativeIntBlob20Second
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct NativeIntBlob28Second
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
internal struct NativeIntBlob36
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 44)]
internal struct NativeIntBlob44
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 76)]
internal struct NativeIntBlob76
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct NativeIntBlob12
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 84)]
internal struct NativeIntBlob84
{
    private int storage;
}

/// <summary>
/// ICLRRuntimeHost, ICorRuntimeHost and IUnknown are each declared as 8 bytes with one long field.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ICLRRuntimeHost
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ICorRuntimeHost
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct IUnknown
{
    private long storage;
}

/// <summary>
/// Writes WMP files using the stored quality; the GUID, name, description and extension list
/// identify the plug-in to its host.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal sealed unsafe class ImageExporter_WMP : ImageExporter
{
    /// <summary>The plug-in's options; Save writes with their quality.</summary>
    private XmlOptionsWMP m_options = new XmlOptionsWMP(null);

    /// <summary>
    /// Loading in the constructor means the first Save, and the first Configure, already see the
    /// stored quality rather than the default 100.
    /// </summary>
    internal ImageExporter_WMP()
    {
        m_options.Load();
    }

    internal override string Name => "WMP image exporter";

    /// <summary>
    /// A fixed GUID keeps the exporter's identity the same across runs.
    /// </summary>
    internal override System.Guid GUID => new System.Guid("e7955570-0303-4205-8252-c0fb52db1b0b");

    internal override string Description => "Windows Media Photo images";

    /// <summary>
    /// Both extensions select this exporter; they are given without leading dots.
    /// </summary>
    internal override string[] Extensions => new string[] { "wdp", "hdp" };

    internal override bool IsConfigurable => true;

    /// <summary>
    /// Opens the options dialog for the given owner window and stores whatever quality it holds
    /// when it closes.
    /// </summary>
    internal override void Configure(IWin32Window owner)
    {
        using (ImageImporterExporter_wmp.OptionsDlg dlg = new ImageImporterExporter_wmp.OptionsDlg())
        {
            // Seeds the slider with the current option; values above 100 are out of the slider's
            // 0..100 range, and TrackBar rejects them with an exception.
            dlg.Quality.Value = m_options.Quality;
            dlg.ShowDialog(owner);
            // The slider value is read back whether the user changed it or not, and the cast is
            // exact because the range is 0..100.
            m_options.Quality = (byte)dlg.Quality.Value;
            // Each Configure call stores the value, so later exporter instances load it in their
            // constructors.
            m_options.Save();
        }
    }

    /// <summary>
    /// Converts the float pixels to 8-bit RGBA and hands the buffer, the size and the quality to
    /// the WMP codec.
    /// </summary>
    internal override void Save(FloatImage* image, string path)
    {
        // Four bytes per pixel: a 2 by 3 image needs 2 * 3 * 4 = 24 bytes, so m_pixels must hold
        // at least that many floats.
        byte[] rgba = new byte[image->m_width * image->m_height * 4];
        for (int i = 0; i < rgba.Length; i++)
        {
            // Each float channel is mapped one to one onto a byte, so channel order follows the
            // order of m_pixels.
            rgba[i] = FloatImage.ToByte(image->m_pixels[i]);
        }
        // The codec receives the quality byte unchanged, 100 for the lossless setting.
        ImageImporterExporter_wmp.WmpCodec.Encode(path, image->m_width, image->m_height, m_options.Quality, rgba);
    }
}

/// <summary>
/// Loads TIFF files through System.Drawing and converts the bitmap to a float image.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal sealed unsafe class ImageImporter_TIFF : ImageImporter
{
    internal override string Name => "TIFF image importer";

    internal override System.Guid GUID => new System.Guid("41800c90-ca24-41dc-b30a-942ac865631a");

    internal override string Description => "TIFF images";

    internal override string[] Extensions => new string[] { "tif", "tiff" };

    internal override FloatImage* Load(string path)
    {
        // The bitmap is disposed when Load returns, so FloatImage.FromBitmap must finish reading
        // from it before then.
        using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(path))
        {
            return FloatImage.FromBitmap(bitmap);
        }
    }
}

/// <summary>
/// Loads WMP files through the codec and rescales each byte channel to a float.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal sealed unsafe class ImageImporter_WMP : ImageImporter
{
    internal override string Name => "WMP image importer";

    internal override System.Guid GUID => new System.Guid("a52f653d-d515-43fb-b92b-758c789da6e0");

    internal override string Description => "Windows Media Photo images";

    internal override string[] Extensions => new string[] { "wdp", "hdp" };

    internal override FloatImage* Load(string path)
    {
        // The decoder also reports the file's quality, which this loader does not use.
        byte[] rgba = ImageImporterExporter_wmp.WmpCodec.Decode(path, out int width, out int height, out byte quality);
        // The image is sized from the decoded width and height, and its pixel buffer must hold at
        // least rgba.Length floats for the loop below.
        FloatImage* img = FloatImage.Create(width, height);
        for (int i = 0; i < rgba.Length; i++)
        {
            // Dividing by 255 maps 0..255 onto 0..1: 255 gives 1.0 and 128 gives about 0.502.
            img->m_pixels[i] = rgba[i] / 255f;
        }
        return img;
    }
}

/// <summary>
/// WMPStream is declared as an 88-byte layout.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
internal struct WMPStream
{
    private long storage;
}

/// <summary>
/// These structs reserve 16 bytes each for values handed to native code.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct _EXCEPTION_POINTERS
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType()]
internal struct _GUID
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct __s_GUID
{
    private int storage;
}

/// <summary>
/// _iobuf is declared as a 48-byte layout.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
internal struct _iobuf
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _s__CatchableType
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _s__RTTIBaseClassDescriptor2
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
internal struct _s__RTTICompleteObjectLocator2
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct _s__ThrowInfo
{
    private int storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct NativeBlob8
{
    private long storage;
}

/// <summary>
/// The codec factory, factory and format converter structs reserve 32, 32 and 88 bytes
/// respectively.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
internal struct tagPKCodecFactory
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
internal struct tagPKFactory
{
    private long storage;
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
internal struct tagPKFormatConverter
{
    private long storage;
}
