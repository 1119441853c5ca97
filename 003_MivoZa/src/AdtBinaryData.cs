/*
 * Produces copies of a file according to a list of transform rules, and resizes or re-encodes
 * image files with System.Drawing. TransformFile applies each rule whose input extension matches
 * the header, names the output from a pattern, and decides whether the bytes need image work.
 * Image work goes through ResizeImageGetByteArray, which decodes the bytes, scales them in
 * ResizeImage and encodes them in ConvertImageToByteArray. GetImageFormat turns extensions into
 * encoder formats. Non-image files and images that need no change pass through as the same byte
 * array. The three small classes only carry values between the caller and TransformFile.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MivoZa {

    /*
     * The class allows file convert into image and save it in different file format
     */

    public static class AdtBinaryData {

        /// <summary>
        /// Maps an extension to a GDI+ format, ignoring case and removing every dot, so ".JPG"
        /// becomes "jpg" and maps to Jpeg. A null or whitespace text returns null. Any other text
        /// throws NotImplementedException, including a full name such as "a.png", which becomes
        /// "apng".
        /// </summary>
        public static System.Drawing.Imaging.ImageFormat GetImageFormat(string text) {
            System.Drawing.Imaging.ImageFormat result = null;
            if (!string.IsNullOrWhiteSpace(text)) {
                switch (text.ToLower().Replace(".", "")) {
                    case "bmp": result = System.Drawing.Imaging.ImageFormat.Bmp; break;
                    case "gif": result = System.Drawing.Imaging.ImageFormat.Gif; break;
                    case "ico": result = System.Drawing.Imaging.ImageFormat.Icon; break;
                    case "jpg":
                    case "jpeg":result = System.Drawing.Imaging.ImageFormat.Jpeg; break;
                    case "png": result = System.Drawing.Imaging.ImageFormat.Png; break;
                    case "tif":
                    case "tiff": result = System.Drawing.Imaging.ImageFormat.Tiff; break;
                    case "wmf": result = System.Drawing.Imaging.ImageFormat.Wmf; break;
                    default:
                        throw new NotImplementedException();
                }
            }
            return result;
        }

        /// <summary>
        /// An explicit IsImage flag on the header wins over the extension. The extension list is
        /// the same nine keys that GetImageFormat accepts, so any extension judged an image here
        /// can also be mapped to a format.
        /// </summary>
        public static bool IsImage(AdtBinaryDataHeader binaryDataHeader) {
            if (binaryDataHeader.IsImage != null) { return binaryDataHeader.IsImage.Value; }
            string extension = binaryDataHeader.FileExtension;
            if (string.IsNullOrWhiteSpace(extension)) { return false; }
            extension = extension.ToLower().Replace(".", "");
            switch (extension) {
                case "bmp":
                case "gif":
                case "ico":
                case "jpg":
                case "png":
                case "tif":
                case "wmf":
                case "jpeg":
                case "tiff":
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// Returns one result per rule that applies, or a single pass-through result when no rules
        /// are given. A non-empty rule list where no rule matches returns an empty list.
        /// </summary>
        public static List<AdtBinaryDataTransformResult> TransformFile(byte[] file, AdtBinaryDataHeader axcBinaryDataHeader, List<AdtBinaryDataTransform> axcBinaryDataImageTransformList) {
            if (file == null || file.Length == 0) { throw new Exception("TransformFile file == null || file.Length == 0"); }
            if (axcBinaryDataHeader == null) { throw new Exception("TransformFile axcBinaryDataHeader == null"); }
            List<AdtBinaryDataTransformResult> resultList = new List<AdtBinaryDataTransformResult>();
            if (axcBinaryDataImageTransformList != null && axcBinaryDataImageTransformList.Count > 0) {
                foreach (AdtBinaryDataTransform transform in axcBinaryDataImageTransformList) {
                    // FileExtension comes from Path.GetExtension, so it keeps its dot and case,
                    // for example ".jpg". A rule only matches on an exact string compare against
                    // that value; an empty ExtensionInput matches every file.
                    if ((string.IsNullOrWhiteSpace(transform.ExtensionInput))
                        || (transform.ExtensionInput == axcBinaryDataHeader.FileExtension)) {
                        AdtBinaryDataTransformResult result = new AdtBinaryDataTransformResult();
                        result.SourceBinaryDataHeaderId = axcBinaryDataHeader.Id;
                        result.ReplaceByDummyFile = transform.ReplaceByDummyFile;
                        result.AttributeCodeLink = transform.AttributeCodeLink;
                        /// FileName
                        if (!string.IsNullOrWhiteSpace(transform.FileNameFormat)) {
                            // Placeholders are replaced literally. For example, the format
                            // "{Id}_small{FileExtension}" with Id 7, header extension ".png" and
                            // no ExtensionOutput yields "7_small.png".
                            result.FileName = transform.FileNameFormat
                                .Replace("{Id}", axcBinaryDataHeader.Id.ToString())
                                .Replace("{Name}", axcBinaryDataHeader.Name)
                                .Replace("{FileExtension}", string.IsNullOrWhiteSpace(transform.ExtensionOutput) ? axcBinaryDataHeader.FileExtension : transform.ExtensionOutput);
                        } else {
                            result.FileName = axcBinaryDataHeader.FullFileName;
                        }
                        Console.WriteLine("transform.ExtensionOutput {0}", transform.ExtensionOutput);
                        Console.WriteLine("axcBinaryDataHeader.FileExtension {0}", axcBinaryDataHeader.FileExtension);
                        Console.WriteLine("axcBinaryDataHeader.IsImage {0}", axcBinaryDataHeader.IsImage);
                        Console.WriteLine("transform.ImageMaxHeight {0}", transform.ImageMaxHeight);
                        Console.WriteLine("transform.ImageMaxWidth {0}", transform.ImageMaxWidth);
                        // Decoding is attempted only when the file counts as an image and also has
                        // an extension, because GetImageFormat below needs one to pick the source
                        // format.
                        if ((IsImage(axcBinaryDataHeader)) && (!string.IsNullOrWhiteSpace(axcBinaryDataHeader.FileExtension))) {
                            // Re-encoding is needed if either size limit is set or the output
                            // extension differs as a string. "png" against ".png" counts as
                            // different, so that file is re-encoded into the same format.
                            if ((transform.ImageMaxHeight != null)
                                || (transform.ImageMaxWidth != null)
                                || ((!string.IsNullOrWhiteSpace(transform.ExtensionOutput)) && (transform.ExtensionOutput != axcBinaryDataHeader.FileExtension))
                                ) {
                                /// ByteArray
                                string outputFormat = transform.ExtensionOutput;
                                // If no output extension is given, the image keeps its source
                                // format and only the size changes.
                                if (string.IsNullOrWhiteSpace(outputFormat)) { outputFormat = axcBinaryDataHeader.FileExtension; }
                                System.Drawing.Imaging.ImageFormat newImageFormat = GetImageFormat(outputFormat);
                                System.Drawing.Imaging.ImageFormat oldImageFormat = GetImageFormat(axcBinaryDataHeader.FileExtension);
                                Console.WriteLine("T1");
                                result.ByteArray = ResizeImageGetByteArray(file, transform.ImageMaxWidth, transform.ImageMaxHeight, newImageFormat, oldImageFormat);
                            } else { Console.WriteLine("T0"); result.ByteArray = file; }
                        }
                        else { Console.WriteLine("T0"); result.ByteArray = file; }
                        resultList.Add(result);
                    }
                }
            }
            else { 
                Console.WriteLine("T2");
                // With no rules, the result carries the original bytes and full file name, and the
                // link and dummy fields are null.
                resultList.Add(new AdtBinaryDataTransformResult() { SourceBinaryDataHeaderId = axcBinaryDataHeader.Id, AttributeCodeLink = null, ReplaceByDummyFile = null, ByteArray = file, FileName = axcBinaryDataHeader.FullFileName });
            }
            return resultList;
        }

        /// <summary>
        /// Encodes an image into bytes in the new format. The old format only matters for choosing
        /// the transparency path below.
        /// </summary>
        public static byte[] ConvertImageToByteArray(System.Drawing.Image imageIn, System.Drawing.Imaging.ImageFormat newImageFormat, System.Drawing.Imaging.ImageFormat oldImageFormat) {
            Console.WriteLine(" oldImageFormat {1} -> newImageFormat {0}", newImageFormat, oldImageFormat);
            // GIF and PNG can hold transparent pixels, while JPEG cannot. The image is therefore
            // drawn onto a bitmap that is first cleared to white, at the source resolution, so
            // that transparent areas come out white.
            if ((oldImageFormat == System.Drawing.Imaging.ImageFormat.Gif) || (oldImageFormat == System.Drawing.Imaging.ImageFormat.Png)) {  //Solution to lose transparency
                if (newImageFormat == System.Drawing.Imaging.ImageFormat.Jpeg) { ///Solution to lose transparency with Jpeg files
                    using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(imageIn.Width, imageIn.Height)) {
                        b.SetResolution(imageIn.HorizontalResolution, imageIn.VerticalResolution);
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b)) {
                            g.Clear(System.Drawing.Color.White);
                            g.DrawImageUnscaled(imageIn, 0, 0);
                        }
                        System.Drawing.Imaging.ImageCodecInfo encoder = GetEncoder(newImageFormat);
                        System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                        System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
                        // Sets JPEG quality to 95 on the 0–100 scale of the Quality encoder
                        // parameter. The same setting is used for plain JPEG output below.
                        System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, 95L);
                        myEncoderParameters.Param[0] = myEncoderParameter;
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        b.Save(ms, encoder, myEncoderParameters);
                        return ms.ToArray();
                    }
                }
            }
            if (newImageFormat == System.Drawing.Imaging.ImageFormat.Jpeg) {
                System.Drawing.Imaging.ImageCodecInfo encoder = GetEncoder(newImageFormat);
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
                System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, 95L);
                myEncoderParameters.Param[0] = myEncoderParameter;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                imageIn.Save(ms, encoder, myEncoderParameters);
                return ms.ToArray();
            }
            // Every format other than JPEG is saved with the default GDI+ encoder and no
            // parameters.
            System.IO.MemoryStream ms_ = new System.IO.MemoryStream();
            imageIn.Save(ms_, newImageFormat);
            return ms_.ToArray();
        }

        /// <summary>
        /// The source stream has to stay open while the image is drawn, because a GDI+ image made
        /// by FromStream reads from that stream. For that reason all three objects are scoped
        /// together around the encode step.
        /// </summary>
        public static byte[] ResizeImageGetByteArray(byte[] image, int? maxWidth, int? maxHeight, System.Drawing.Imaging.ImageFormat newImageFormat, System.Drawing.Imaging.ImageFormat oldImageFormat) {
            using (System.IO.MemoryStream sourceStream = new System.IO.MemoryStream(image))
            using (System.Drawing.Image source = System.Drawing.Image.FromStream(sourceStream))
            using (System.Drawing.Image resized = ResizeImage(source, maxWidth, maxHeight)) {
                return ConvertImageToByteArray(resized, newImageFormat, oldImageFormat);
            }
        }

        /// <summary>
        /// The MemoryStream is not disposed here because the returned image still depends on it.
        /// </summary>
        public static System.Drawing.Image ResizeImage(byte[] image, int? maxWidth, int? maxHeight) {
            return ResizeImage(System.Drawing.Image.FromStream(new System.IO.MemoryStream(image)), maxWidth, maxHeight);
        }

        /// <summary>
        /// Resize the Image to the specified width and height.
        /// </summary>
        /// <param name="image">The Image to resize.</param>
        /// <param name="maxWidth">The maximum width to resize to.</param>
        /// <param name="maxHeight">The maximum height to resize to.</param>
        /// <returns>The resized image.</returns>
        public static System.Drawing.Image ResizeImage(System.Drawing.Image image, int? maxWidth, int? maxHeight) {
            // With no limits, the same image instance is returned unchanged rather than a copy.
            if ((maxHeight == null) && (maxWidth == null)) { return image; }    ///was not be changed
            // A missing limit contributes a ratio of 1.0, and the smaller ratio wins so the aspect
            // ratio is kept. For example, an 800x600 image with maxWidth 400 gives ratios 0.5 and
            // 1.0, so the result is 400x300. A limit larger than the image gives a ratio above 1,
            // so the image is enlarged.
            double widthRatio = maxWidth.HasValue ? (double)maxWidth.Value / (double)image.Width : 1.0;
            double heightratio = maxHeight.HasValue ? (double)maxHeight.Value / (double)image.Height : 1.0;
            double ratio = Math.Min(widthRatio, heightratio);
            // The cast truncates. A ratio that leads to a 0 width or height makes the Bitmap
            // constructor throw ArgumentException.
            int width = (int)(image.Width * ratio);
            int height = (int)(image.Height * ratio);
            System.Drawing.Bitmap bmap = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmap)) {
                g.DrawImage(image, 0, 0, width, height);
            }
            return bmap;
        }

        /// <summary>
        /// Gets an image encoder for the specified format.
        /// </summary>
        /// <param name="format">The format to get an encoder for.</param>
        /// <returns>An ImageCodecInfo object that represents the image encoder for the 
        /// specified format. This will return null if an encoder for the specified format 
        /// cannot be found.</returns>
        private static System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format) {
            System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs) {
                // Codecs are matched by the format's Guid, the identifier shared between
                // ImageFormat and ImageCodecInfo.FormatID.
                if (codec.FormatID == format.Guid) {
                    return codec;
                }
            }
            return null;
        }   

    }

    public class AdtBinaryDataHeader {
        public string FullFileName;
        /// <summary>
        /// Derived from FullFileName each time it is read. It includes the leading dot (for example
        /// ".png"), is empty when the name has no extension, and is null when FullFileName is null.
        /// </summary>
        public string FileExtension { get { return System.IO.Path.GetExtension(this.FullFileName); } }
        public string Name;
        public int Id;
        public int? TypeId;
        /// <summary>
        /// When set, this overrides the extension check in AdtBinaryData.IsImage.
        /// </summary>
        public bool? IsImage;
    }

    /// <summary>
    /// One rule for TransformFile. ExtensionInput selects which files the rule applies to.
    /// FileNameFormat may use {Id}, {Name} and {FileExtension}. The two size limits and
    /// ExtensionOutput trigger image re-encoding.
    /// </summary>
    public class AdtBinaryDataTransform {
        public string AttributeCodeLink;
        public string FileNameFormat;
        public string ExtensionInput;
        public string ExtensionOutput;
        public int? ImageMaxWidth;
        public int? ImageMaxHeight;
        public bool? ReplaceByDummyFile = null;
    }

    /// <summary>
    /// AttributeCodeLink and ReplaceByDummyFile are copied from the rule that produced this result.
    /// ByteArray is either the input array itself or newly encoded image bytes.
    /// </summary>
    public class AdtBinaryDataTransformResult {
        public string AttributeCodeLink;
        public bool? ReplaceByDummyFile;
        public int SourceBinaryDataHeaderId;
        public byte[] ByteArray;
        public string FileName;
    }

}
