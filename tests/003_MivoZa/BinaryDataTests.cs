/*
 * Checks, through its assertions, how AdtBinaryData turns a file's bytes, its header and a list of
 * transforms into result files. A private helper renders a blank bitmap of a given size and format
 * to a byte array, and each test uses it as input. The first test expects one resized, re-encoded
 * result for each transform whose input extension matches. The second expects the very same array
 * back when no transform applies, and an exception for empty input. The third pins the
 * extension-to-format mapping and shows that the header's IsImage flag takes precedence over the
 * extension.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    public class BinaryDataTests
    {
        /// <summary>
        /// Builds the input bytes in memory from a new blank bitmap encoded in the requested
        /// format, so the tests need no image files on disk.
        /// </summary>
        private static byte[] Image(int width, int height, ImageFormat format)
        {
            using (var bmp = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, format);
                // ToArray copies the stream contents before the using blocks dispose both the
                // bitmap and the stream.
                return ms.ToArray();
            }
        }

        [Fact]
        public void TransformFile_resizes_and_converts_an_image_for_each_matching_transform()
        {
            var header = new AdtBinaryDataHeader { FullFileName = "pic.jpg", Name = "pic", Id = 7 };
            var transforms = new List<AdtBinaryDataTransform>
            {
                new AdtBinaryDataTransform { ExtensionInput = ".jpg", ExtensionOutput = ".png", ImageMaxWidth = 10, FileNameFormat = "{Id}_{Name}{FileExtension}", AttributeCodeLink = "MINI" },
                new AdtBinaryDataTransform { ExtensionInput = ".gif" },
            };

            // A 40x20 image capped at 10 pixels wide should scale by a quarter to 10x5, keeping
            // the 2:1 ratio. The .gif transform does not match the .jpg file name, so it yields no
            // result.
            var results = AdtBinaryData.TransformFile(Image(40, 20, ImageFormat.Jpeg), header, transforms);

            var result = Assert.Single(results);
            // The name comes from the format string: {Id} becomes 7, {Name} becomes pic, and
            // {FileExtension} takes the output extension .png.
            Assert.Equal("7_pic.png", result.FileName);
            Assert.Equal("MINI", result.AttributeCodeLink);
            Assert.Equal(7, result.SourceBinaryDataHeaderId);
            using (var image = System.Drawing.Image.FromStream(new MemoryStream(result.ByteArray)))
            {
                Assert.Equal(new Size(10, 5), image.Size);
                // Decoding the result and comparing the raw format Guid checks that the bytes were
                // really re-encoded as PNG, not just renamed.
                Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
            }
        }

        [Fact]
        public void TransformFile_passes_bytes_through_when_there_is_nothing_to_do_and_rejects_empty_input()
        {
            var png = Image(4, 4, ImageFormat.Png);
            var header = new AdtBinaryDataHeader { FullFileName = "a.png", Id = 1 };

            // Assert.Same demands the identical array instance, not an equal copy. With no
            // transform list, or with a transform that sets nothing, the input is expected back
            // untouched.
            Assert.Same(png, Assert.Single(AdtBinaryData.TransformFile(png, header, null)).ByteArray);
            Assert.Same(png, Assert.Single(AdtBinaryData.TransformFile(png, header, new List<AdtBinaryDataTransform> { new AdtBinaryDataTransform() })).ByteArray);
            var pdf = new AdtBinaryDataHeader { FullFileName = "a.pdf", Id = 2 };
            // Even a width limit is expected to be skipped for a header whose file name ends in
            // .pdf.
            Assert.Same(png, Assert.Single(AdtBinaryData.TransformFile(png, pdf, new List<AdtBinaryDataTransform> { new AdtBinaryDataTransform { ImageMaxWidth = 2 } })).ByteArray);
            // Assert.Throws requires exactly System.Exception, not a subclass of it.
            Assert.Throws<Exception>(() => AdtBinaryData.TransformFile(new byte[0], header, null));
        }

        [Fact]
        public void Image_format_and_image_check_follow_the_extension_unless_the_header_says_otherwise()
        {
            // Extension matching ignores case. A blank extension yields null, while an extension
            // the method does not know throws NotImplementedException.
            Assert.Equal(ImageFormat.Jpeg, AdtBinaryData.GetImageFormat(".JPEG"));
            Assert.Null(AdtBinaryData.GetImageFormat(" "));
            Assert.Throws<NotImplementedException>(() => AdtBinaryData.GetImageFormat("pdf"));
            // IsImage falls back to the extension when the header's flag is unset, but an explicit
            // flag wins either way, as the png-false and bin-true cases show.
            Assert.True(AdtBinaryData.IsImage(new AdtBinaryDataHeader { FullFileName = "x.TIFF" }));
            Assert.False(AdtBinaryData.IsImage(new AdtBinaryDataHeader { FullFileName = "x.png", IsImage = false }));
            Assert.True(AdtBinaryData.IsImage(new AdtBinaryDataHeader { FullFileName = "x.bin", IsImage = true }));
        }
    }
}
