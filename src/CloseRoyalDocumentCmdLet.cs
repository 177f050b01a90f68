/*
 * Defines the Close-RoyalDocument cmdlet and the table readers it relies on. For each piped
 * document, ProcessRecord builds its texts from strings decoded by OutlineDictionary, and its
 * flags and error category from integers read by OutlineAttribute. It then runs a gate check and
 * passes the document to ViewContext, either directly or after a second check; otherwise it writes
 * a message or an error record. OutlineAttribute and OutlineDictionary each load one embedded
 * resource into a static byte array on first use, and every later lookup is a byte offset into
 * that array, so a wrong offset yields a wrong value or throws rather than failing at load time.
 */
namespace DallaRex.PowerShell
{
    using System;
    using System.IO;
    using System.Management.Automation;
    using System.Text;
    using RoyalDocumentLibrary;

    [Cmdlet(VerbsCommon.Close, "RoyalDocument", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    public class CloseRoyalDocumentCmdLet : PSCmdlet
    {
        /// <summary>
        /// Backing field for Document, set by PowerShell parameter binding before each
        /// ProcessRecord call.
        /// </summary>
        private RoyalDocument doc;

        /// <summary>
        /// Backing field for Force; when the switch is omitted it keeps the default SwitchParameter
        /// value, which is not present.
        /// </summary>
        private SwitchParameter force;

        public CloseRoyalDocumentCmdLet()
        {
        }

        /// <summary>
        /// Mandatory and bound from the pipeline either as the object itself or through a property
        /// named Document, so ProcessRecord runs once per piped document.
        /// </summary>
        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true, ValueFromPipelineByPropertyName = true)]
        public RoyalDocument Document
        {
            get
            {
                return this.doc;
            }

            set
            {
                this.doc = value;
            }
        }

        /// <summary>
        /// Optional switch at position 1, also accepted from the pipeline by property name.
        /// </summary>
        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = false, ValueFromPipelineByPropertyName = true)]
        public SwitchParameter Force
        {
            get
            {
                return this.force;
            }

            set
            {
                this.force = value;
            }
        }

        /// <summary>
        /// Once the gate passes, exactly one of the two blocks below acts. Let A be the StreamInfo
        /// test and B the PaneInfo test: the first condition reduces to !A || B and the second to A
        /// &amp;&amp; !B. For example, A false runs only the first block, and A true with B false
        /// skips it and reaches the second check.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The description joins two decoded table strings with a value derived from the cmdlet
            // through ContextEditor and QueueTree.
            var description = DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(195062), OutlineDictionary.IncreaseReference(127424), QueueTree.IncreaseReference(ContextEditor.IncreaseReference(this)));
            // The warning passed to the gate is an empty string; only description and caption
            // carry text.
            var warning = "";
            var caption = OutlineDictionary.IncreaseReference(195121);

            // If this returns false, nothing else runs for the record, not even the try block, so
            // no error record is written either.
            if (BitmapCollection.IncreaseReference(this, description, warning, caption))
            {
                // Built in the same three-part way as description but from another table offset;
                // only the second check uses it.
                var query = DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(195164), OutlineDictionary.IncreaseReference(127424), QueueTree.IncreaseReference(ContextEditor.IncreaseReference(this)));
                try
                {
                    // StreamInfo(ContextEditor(this)) is evaluated a second time in the right
                    // operand whenever the left one is false, yet the outcome equals !A || B.
                    if (!StreamInfo.IncreaseReference(ContextEditor.IncreaseReference(this)) ||
                        (StreamInfo.IncreaseReference(ContextEditor.IncreaseReference(this)) && PaneInfo.IncreaseReference(ProcessType.IncreaseReference(this))))
                    {
                        // The third argument is a 32-bit integer read at a fixed table offset and
                        // turned into a bool by comparing it with zero.
                        ViewContext.IncreaseReference(VectorSite.IncreaseReference(ContextEditor.IncreaseReference(this)), ContextEditor.IncreaseReference(this), (OutlineAttribute.IncreaseReference(25348) != 0));
                    }

                    if (StreamInfo.IncreaseReference(ContextEditor.IncreaseReference(this)))
                    {
                        if (!PaneInfo.IncreaseReference(ProcessType.IncreaseReference(this)))
                        {
                            // Closing happens only on a yes. A no writes the warning below, and
                            // the document is left open.
                            if (ToolboxList.IncreaseReference(this, query, caption))
                            {
                                // The same call as in the first block, but the flag comes from a
                                // different offset, so the two paths can pass different flag
                                // values.
                                ViewContext.IncreaseReference(VectorSite.IncreaseReference(ContextEditor.IncreaseReference(this)), ContextEditor.IncreaseReference(this), (OutlineAttribute.IncreaseReference(25352) != 0));
                            }
                            else
                            {
                                // The message reuses the three-part layout with a third table
                                // string and the same value derived from the cmdlet.
                                PathProvider.IncreaseReference(this, DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(195291), OutlineDictionary.IncreaseReference(127424), QueueTree.IncreaseReference(ContextEditor.IncreaseReference(this))));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from either block becomes an error record built from the
                    // exception, a message that includes it, and an ErrorCategory cast from a
                    // table integer; catching it keeps it from leaving ProcessRecord.
                    BitmapSite.IncreaseReference(this, SolutionTable.IncreaseReference(ex, DiskOptions.IncreaseReference(OutlineDictionary.IncreaseReference(195372), QueueTree.IncreaseReference(ContextEditor.IncreaseReference(this)), ex), (ErrorCategory)OutlineAttribute.IncreaseReference(25356), ex));
                }
            }
        }
    }

    /// <summary>
    /// Reads fixed-width numbers and length-prefixed byte runs from its embedded table by byte
    /// offset; BitConverter interprets bytes in the machine's byte order.
    /// </summary>
    internal sealed class OutlineAttribute
    {
        /// <summary>
        /// Assigned once by the static constructor; readonly allows no other assignment.
        /// </summary>
        internal static readonly byte[] fileBytes;

        internal readonly int lst;

        /// <summary>
        /// Runs once, before first use. The resource name is Base64-decoded as UTF-8 and looked up
        /// in the executing assembly, and PageResolver.ReadResource turns that stream into the
        /// table bytes.
        /// </summary>
        static OutlineAttribute()
        {
            if (fileBytes == null)
            {
                byte[] fileNameBytes = Convert.FromBase64String("Um95YWxEb2N1bWVudC5Qb3dlclNoZWxsJQ==");
                string fileName = Encoding.UTF8.GetString(fileNameBytes, 0, fileNameBytes.Length);
                Stream fileResourceStream = System.Reflection.Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(fileName);
                fileBytes = PageResolver.ReadResource(97L, fileResourceStream);
            }
        }

        /// <summary>
        /// Reads four bytes starting at the offset; BitConverter throws when fewer than four bytes
        /// remain or the offset is outside the array.
        /// </summary>
        internal static int IncreaseReference(int fileLength)
        {
            return BitConverter.ToInt32(OutlineAttribute.fileBytes, fileLength);
        }

        /// <summary>
        /// The Int64, Single and Double readers below follow the same rule, using eight, four and
        /// eight bytes.
        /// </summary>
        internal static long cl(int fileLength)
        {
            return BitConverter.ToInt64(OutlineAttribute.fileBytes, fileLength);
        }

        internal static float cm(int fileLength)
        {
            return BitConverter.ToSingle(OutlineAttribute.fileBytes, fileLength);
        }

        internal static double cn(int fileLength)
        {
            return BitConverter.ToDouble(OutlineAttribute.fileBytes, fileLength);
        }

        /// <summary>
        /// Copies a length-prefixed run into the given array from index 0. The prefix is one byte
        /// when bit 7 is clear (0 to 127), two bytes when bit 7 is set and bit 6 clear (14 bits, up
        /// to 16383), and four bytes otherwise (30 bits). Example: 0x81 0x02 gives (0x01 &lt;&lt;
        /// 8) | 0x02 = 258, and the copy starts two bytes later.
        /// </summary>
        internal static void IncreaseReference(System.Array fileName, int size)
        {
            int sizeOf = 0;
            if ((OutlineAttribute.fileBytes[size] & 128) == 0)
            {
                sizeOf = OutlineAttribute.fileBytes[size];
                size++;
            }
            else if ((OutlineAttribute.fileBytes[size] & 64) == 0)
            {
                // -129 is ~0x80, which clears the marker bit so only length bits remain.
                sizeOf = (OutlineAttribute.fileBytes[size] & -129) << 8;
                sizeOf |= OutlineAttribute.fileBytes[size + 1];
                size += 2;
            }
            else
            {
                // -193 is ~0xC0, which clears both marker bits before they are shifted into the
                // top byte.
                sizeOf = (OutlineAttribute.fileBytes[size] & -193) << 24;
                sizeOf |= OutlineAttribute.fileBytes[size + 1] << 16;
                sizeOf |= OutlineAttribute.fileBytes[size + 2] << 8;
                sizeOf |= OutlineAttribute.fileBytes[size + 3];
                size += 4;
            }

            // A zero length leaves the destination untouched.
            if (sizeOf < 1)
            {
                return;
            }

            // Buffer.BlockCopy counts bytes, not elements, and throws if the destination is not an
            // array of primitives or holds fewer than sizeOf bytes.
            Buffer.BlockCopy(OutlineAttribute.fileBytes, size, fileName, 0, sizeOf);
        }
    }

    /// <summary>
    /// Returns strings from a second embedded table, using the same length-prefix scheme as
    /// OutlineAttribute.
    /// </summary>
    internal sealed class OutlineDictionary
    {
        internal static readonly byte[] fileBytes;

        static OutlineDictionary()
        {
            if (fileBytes == null)
            {
                byte[] fileNameBytes = Convert.FromBase64String("Um95YWxEb2N1bWVudC5Qb3dlclNoZWxsJA==");
                string fileName = Encoding.UTF8.GetString(fileNameBytes, 0, fileNameBytes.Length);
                Stream fileResourceStream = System.Reflection.Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(fileName);
                fileBytes = PageResolver.ReadResource(97L, fileResourceStream);
            }
        }

        /// <summary>
        /// The prefix gives a byte count, and the bytes are decoded as UTF-16 little-endian, so a
        /// length of 10 gives a 5-character string. Interning makes repeated lookups of equal text
        /// return one shared instance.
        /// </summary>
        internal static string IncreaseReference(int fileLength)
        {
            int sizeOf = 0;
            if ((OutlineDictionary.fileBytes[fileLength] & 128) == 0)
            {
                sizeOf = OutlineDictionary.fileBytes[fileLength];
                fileLength++;
            }
            else if ((OutlineDictionary.fileBytes[fileLength] & 64) == 0)
            {
                sizeOf = (OutlineDictionary.fileBytes[fileLength] & -129) << 8;
                sizeOf |= OutlineDictionary.fileBytes[fileLength + 1];
                fileLength += 2;
            }
            else
            {
                sizeOf = (OutlineDictionary.fileBytes[fileLength] & -193) << 24;
                sizeOf |= OutlineDictionary.fileBytes[fileLength + 1] << 16;
                sizeOf |= OutlineDictionary.fileBytes[fileLength + 2] << 8;
                sizeOf |= OutlineDictionary.fileBytes[fileLength + 3];
                fileLength += 4;
            }

            if (sizeOf < 1)
            {
                // A zero length gives string.Empty, never null, so callers can concatenate or
                // compare the result directly.
                return string.Empty;
            }

            string output = Encoding.Unicode.GetString(OutlineDictionary.fileBytes, fileLength, sizeOf);
            return string.Intern(output);
        }
    }

    /// <summary>
    /// Holds the array reference it was given; the constructor stores the reference itself, so
    /// later changes to the caller's array show through fileName.
    /// </summary>
    internal sealed class ProcessEditor
    {
        internal byte[] fileName;

        internal ProcessEditor(byte[] fileName)
        {
            this.fileName = fileName;
        }
    }
}
