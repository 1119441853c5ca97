/*
 * Produces the output files for one attachment from a list of transform rules, resizing or
 * re-encoding image attachments when a rule asks for it. TransformFile picks the rules whose input
 * extension matches and builds each output name. For image-type attachments it sends the bytes
 * through ResizeImageGetByteArray, which decodes the image, scales it with ResizeImage and encodes
 * it with ConvertImageToByteArray. GetImageFormat maps extension text to a GDI+ ImageFormat for
 * both source and target, and GetEncoder finds the codec that carries the JPEG quality setting.
 * The class keeps no state; each call works only on its arguments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SolleVik.BinaryData
{
    public static class AxcBinaryDataImageService
    {
        /// <summary>
        /// Maps an extension given without a dot, ignoring case, so "JPG" and "jpeg" both give
        /// Jpeg. Null or blank text returns null, and any other unlisted text throws
        /// NotSupportedException carrying the text.
        /// </summary>
        public static ImageFormat GetImageFormat(string text)
        {
            ImageFormat imageFormat = null;
            if (!string.IsNullOrWhiteSpace(text))
            {
                switch (text.ToLower())
                {
                    case "bmp":
                        imageFormat = ImageFormat.Bmp;
                        break;
                    case "gif":
                        imageFormat = ImageFormat.Gif;
                        break;
                    case "ico":
                        imageFormat = ImageFormat.Icon;
                        break;
                    case "jpeg":
                    case "jpg":
                        imageFormat = ImageFormat.Jpeg;
                        break;
                    case "png":
                        imageFormat = ImageFormat.Png;
                        break;
                    case "tiff":
                    case "tif":
                        imageFormat = ImageFormat.Tiff;
                        break;
                    case "wmf":
                        imageFormat = ImageFormat.Wmf;
                        break;
                    default:
                        throw new NotSupportedException(text);
                }
            }
            return imageFormat;
        }

        /// <summary>
        /// Returns one result per applicable rule, in rule order. With a null or empty rule list, a
        /// single result carries the original bytes under FullFileName. With a non-empty list in
        /// which no rule matches, the returned list is empty.
        /// </summary>
        public static List<AxcBinaryDataTransformResult> TransformFile(byte[] file, AxcBinaryDataHeader axcBinaryDataHeader, List<AxcBinaryDataTransform> axcBinaryDataImageTransformList)
        {

            // Both checks throw a plain Exception before any result is built, so the caller gets
            // either a full list or nothing.
            if (file == null || file.Length == 0)
            {
                throw new Exception("TransformFile file == null || file.Length == 0");
            }

            if (axcBinaryDataHeader == null)
            {
                throw new Exception("TransformFile axcBinaryDataHeader == null");
            }

            List<AxcBinaryDataTransformResult> resultList = new List<AxcBinaryDataTransformResult>();

            if (axcBinaryDataImageTransformList != null && axcBinaryDataImageTransformList.Count > 0)
            {
                foreach (AxcBinaryDataTransform transform in axcBinaryDataImageTransformList)
                {
                    // A rule applies when its ExtensionInput is blank or exactly equals the
                    // header's FileExtension. The comparison is case-sensitive and the header
                    // stores extensions without a dot, so a rule for "png" does not match "PNG",
                    // and a rule written as ".png" matches nothing.
                    if (!(!string.IsNullOrWhiteSpace(transform.ExtensionInput) && transform.ExtensionInput != axcBinaryDataHeader.FileExtension))
                    {
                        //transformacje sa wykonywane tez na plikach dokumentow (na liscie transformacji musi byc wpis dla wszystkich plikow: ExtensionInput == NULL)
                        AxcBinaryDataTransformResult resultProcessedFile = new AxcBinaryDataTransformResult();
                        resultProcessedFile.SourceBinaryDataHeaderId = axcBinaryDataHeader.Id;
                        resultProcessedFile.ReplaceByDummyFile = transform.ReplaceByDummyFile;
                        resultProcessedFile.AttributeCodeLink = transform.AttributeCodeLink;

                        //generowanie nazwy pliku
                        if (!string.IsNullOrWhiteSpace(transform.FileNameFormat))
                        {
                            // Placeholders are replaced literally. For example, format
                            // "{Id}_{Name}.{FileExtension}" with Id 15, Name "logo" and
                            // ExtensionOutput "png" gives "15_logo.png". A blank ExtensionOutput
                            // falls back to the source extension, and a missing FileTypeId is
                            // written as "0".
                            resultProcessedFile.FileName = transform.FileNameFormat.Replace("{Id}", axcBinaryDataHeader.Id.ToString())
                                .Replace("{Name}", axcBinaryDataHeader.Name)
                                .Replace("{FileExtension}", string.IsNullOrWhiteSpace(transform.ExtensionOutput) ? axcBinaryDataHeader.FileExtension : transform.ExtensionOutput)
                                .Replace("{FileTypeId}", axcBinaryDataHeader.FileTypeId.GetValueOrDefault().ToString());
                        }
                        else
                        {
                            resultProcessedFile.FileName = axcBinaryDataHeader.FullFileName;
                        }

                        // After this console trace, re-encoding happens only when TypeId is 326,
                        // the source has an extension, and the rule sets a size limit or a
                        // different output extension. Every other applied rule passes the original
                        // bytes through unchanged in the T0 branch.
                        Console.WriteLine("transform.ExtensionOutput {0}", transform.ExtensionOutput);
                        Console.WriteLine("axcBinaryDataHeader.FileExtension {0}", axcBinaryDataHeader.FileExtension);
                        Console.WriteLine("axcBinaryDataHeader.TypeId.GetValueOrDefault() {0}", axcBinaryDataHeader.TypeId.GetValueOrDefault());
                        Console.WriteLine("transform.ImageMaxHeight {0}", transform.ImageMaxHeight);
                        Console.WriteLine("transform.ImageMaxWidth {0}", transform.ImageMaxWidth);

                        //przypadek tego typu takze dotyczy przetworzenia obrazu do nowego formatu (ale bez modyfikacji wielkosci obrazu)
                        if (axcBinaryDataHeader.TypeId.GetValueOrDefault() == 326
                            && !string.IsNullOrWhiteSpace(axcBinaryDataHeader.FileExtension)
                            && (transform.ImageMaxHeight.HasValue || transform.ImageMaxWidth.HasValue || (!string.IsNullOrWhiteSpace(transform.ExtensionOutput) && transform.ExtensionOutput != axcBinaryDataHeader.FileExtension))
                            )
                        {
                            //Obsługa tylko typów OBRAZOW
                            string tmpText = transform.ExtensionOutput;

                            //tylko rozmiar obrazu sie zmienia
                            if (string.IsNullOrWhiteSpace(tmpText))
                            {
                                // With no output extension the image keeps its format and only its
                                // size changes. For example, a "jpg" source with ImageMaxWidth 300
                                // is scaled and written again as JPEG.
                                tmpText = axcBinaryDataHeader.FileExtension;
                            }

                            // Both formats come from GetImageFormat, which throws
                            // NotSupportedException for an extension outside its list. An
                            // unsupported image type therefore aborts the whole TransformFile call
                            // rather than skipping one rule.
                            ImageFormat newImageFormat = GetImageFormat(tmpText);
                            ImageFormat oldImageFormat = GetImageFormat(axcBinaryDataHeader.FileExtension);

                            Console.WriteLine("T1");
                            resultProcessedFile.ByteArray = ResizeImageGetByteArray(file, transform.ImageMaxWidth, transform.ImageMaxHeight, newImageFormat, oldImageFormat);
                        }

                        else
                        {
                            Console.WriteLine("T0");
                            // Arrays are references, so every pass-through result shares the
                            // caller's input array.
                            resultProcessedFile.ByteArray = file;
                        }

                        resultList.Add(resultProcessedFile);
                    }
                }

            }
            else
            {
                Console.WriteLine("T2");
                // With no rules, the single result keeps the original bytes and the header's full
                // name, and its AttributeCodeLink and ReplaceByDummyFile stay null.
                resultList.Add(new AxcBinaryDataTransformResult() { SourceBinaryDataHeaderId = axcBinaryDataHeader.Id, AttributeCodeLink = null, ReplaceByDummyFile = null, ByteArray = file, FileName = axcBinaryDataHeader.FullFileName });
            }

            return resultList;
        }

        /// <summary>
        /// Encodes the image in newImageFormat. The source format matters only when GIF or PNG is
        /// converted to JPEG.
        /// </summary>
        public static byte[] ConvertImageToByteArray(System.Drawing.Image imageIn, ImageFormat newImageFormat, ImageFormat oldImageFormat)
        {
            Console.WriteLine(" oldImageFormat {1} -> newImageFormat {0}", newImageFormat, oldImageFormat);

            // JPEG has no alpha channel, so the image is first drawn over a white canvas, which
            // supplies the colour behind transparent pixels.
            if ((oldImageFormat == ImageFormat.Gif || oldImageFormat == ImageFormat.Png) && newImageFormat == ImageFormat.Jpeg)
            {
                using (var ms = new MemoryStream())
                using (var alteredImage = new Bitmap(imageIn.Width, imageIn.Height))
                {
                    // Get the horizontal and vertical resolutions for the image
                    alteredImage.SetResolution(imageIn.HorizontalResolution, imageIn.VerticalResolution);

                    // Flatten image transparency to white
                    using (var gfx = Graphics.FromImage(alteredImage))
                    {
                        gfx.Clear(Color.White);
                        gfx.DrawImageUnscaled(imageIn, 0, 0);
                    }

                    // Set up encoder and parameters for output
                    ImageCodecInfo encoder = GetEncoder(newImageFormat);
                    // The quality parameter is set to 95 on the 0 to 100 JPEG scale.
                    System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                    EncoderParameters myEncoderParameters = new EncoderParameters(1);
                    EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 95L);
                    myEncoderParameters.Param[0] = myEncoderParameter;

                    alteredImage.Save(ms, encoder, myEncoderParameters);

                    return ms.ToArray();
                }
            }
            else if (newImageFormat == ImageFormat.Jpeg)
            {
                ImageCodecInfo encoder = GetEncoder(newImageFormat);
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 95L);
                myEncoderParameters.Param[0] = myEncoderParameter;

                using (var ms = new MemoryStream())
                {
                    imageIn.Save(ms, encoder, myEncoderParameters);
                    return ms.ToArray();
                }
            }
            else
            {
                // Non-JPEG targets use the format's default encoder with no parameters.
                using (var ms = new MemoryStream())
                {
                    imageIn.Save(ms, newImageFormat);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// The memory stream is disposed last because GDI+ may keep reading from it while the
        /// decoded Image is alive. When no limits are set, resizedImage is the same object as
        /// sourceImage.
        /// </summary>
        public static byte[] ResizeImageGetByteArray(byte[] image, int? maxWidth, int? maxHeight, ImageFormat newImageFormat, ImageFormat oldImageFormat)
        {
            using (var ms = new MemoryStream(image))
            using (var sourceImage = Image.FromStream(ms))
            using (var resizedImage = ResizeImage(sourceImage, maxWidth, maxHeight))
            {
                return ConvertImageToByteArray(resizedImage, newImageFormat, oldImageFormat);
            }
        }

        /// <summary>
        /// Decodes the bytes and passes the image to the overload below. The caller owns the
        /// returned image.
        /// </summary>
        public static Image ResizeImage(byte[] image, int? maxWidth, int? maxHeight)
        {
            return ResizeImage(Image.FromStream(new MemoryStream(image)), maxWidth, maxHeight);
        }

        /// <summary>
        /// Scales the image to fit inside the given limits while keeping its aspect ratio, and a
        /// missing limit counts as ratio 1. For example, 1000x500 with maxWidth 200 and no height
        /// gives ratios 0.2 and 1, so the result is 200x100. Limits larger than the image enlarge
        /// it: 100x50 with maxWidth 200 becomes 200x100.
        /// </summary>
        public static Image ResizeImage(Image image, int? maxWidth, int? maxHeight)
        {
            if (!maxHeight.HasValue && !maxWidth.HasValue)
            {
                // The same Image instance is returned rather than a copy, so disposing the result
                // also disposes the source.
                return image;
            }

            double ratioX = maxWidth.HasValue ? (double)maxWidth.Value / image.Width : 1d;
            double ratioY = maxHeight.HasValue ? (double)maxHeight.Value / image.Height : 1d;

            // use whichever multiplier is smaller
            double ratio = Math.Min(ratioX, ratioY);

            // now we can get the new height and width
            int newWidth = (int)(image.Width * ratio);
            // The casts truncate, so a computed width of 333.7 becomes 333 pixels.
            int newHeight = (int)(image.Height * ratio);

            // The new bitmap is handed to the caller, who is responsible for disposing it.
            Bitmap newImage = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(newImage))
            {
                g.DrawImage(image, 0, 0, newWidth, newHeight);
            }

            return newImage;
        }

        /// <summary>
        /// Walks the installed codec list and returns the entry whose FormatID equals the format's
        /// Guid, or null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            var codecs = ImageCodecInfo.GetImageDecoders();
            foreach (var codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
    }
}
