/*
 * Builds a photo gallery from a source folder, and from its immediate subfolders when
 * processSubdirectories is set. It gathers files, keeps those whose extension matches the ticked
 * types, sorts them, and then for each picture writes a thumbnail, an optional full-size copy and
 * a slide image, with optional EXIF text. An optional dialog lets the user title, comment, rotate,
 * mirror or skip each picture. The per-picture results pile up in parallel lists that go to
 * generateAllTheSlidePages and then calculateAndCreateProperPages. getEXIFData sets
 * counterEXIFArray, which the caller must read right after each call to know how many EXIF lines
 * were filled. decodePropValue turns raw EXIF values into text, and the checkbox handler enables
 * or disables the EXIF options together.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;

namespace ThumbTackNS
{
    public partial class ThumbTack : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole generation in order: icon names, output folders, file gathering,
        /// filtering, sorting, per-picture image work, and finally page creation.
        /// </summary>
        private void loopThruPicsCreateEverything()
        {
            String imageName = "";
            ArrayList titles = new ArrayList();
            ArrayList comments = new ArrayList();
            ArrayList exifDataStrings = new ArrayList();
            imageFileInfos = new ArrayList();
            String[] theLinkGifs = new String[5];
            // The icon prefix is always two digits. Index 3 gives "03", index 12 gives "12", and
            // both -1 (nothing selected) and 0 give "00".
            int selectedIndex = this.comboBoxIconChooser.SelectedIndex;
            String iconPrefix = "";
            if( selectedIndex > 9 )
            {
                iconPrefix = selectedIndex.ToString();
            }
            else
            {
                if( selectedIndex == -1 ) iconPrefix = "00";
                if( selectedIndex == 0 ) iconPrefix = "00";
                if( selectedIndex == 1 ) iconPrefix = "01";
                if( selectedIndex == 2 ) iconPrefix = "02";
                if( selectedIndex == 3 ) iconPrefix = "03";
                if( selectedIndex == 4 ) iconPrefix = "04";
                if( selectedIndex == 5 ) iconPrefix = "05";
                if( selectedIndex == 6 ) iconPrefix = "06";
                if( selectedIndex == 7 ) iconPrefix = "07";
                if( selectedIndex == 8 ) iconPrefix = "08";
                if( selectedIndex == 9 ) iconPrefix = "09";
            }
            // The fields and the array hold the same five names, e.g. "03pp" and "03dn". The array
            // goes to writeTheLinkGifs and the fields stay available to other page-building code.
            this.previousIcon = iconPrefix + "pp";
            this.homeIcon = iconPrefix + "hh";
            this.nextIcon = iconPrefix + "nn";
            this.disabledPreviousIcon = iconPrefix + "dp";
            this.disabledNextIcon = iconPrefix + "dn";
            theLinkGifs[0] = iconPrefix + "pp";
            theLinkGifs[1] = iconPrefix + "hh";
            theLinkGifs[2] = iconPrefix + "nn";
            theLinkGifs[3] = iconPrefix + "dp";
            theLinkGifs[4] = iconPrefix + "dn";

            // write out all the 'next' and 'previous' GIFs so we dont have to explictly check for these 
            writeTheLinkGifs(theLinkGifs);
            // create the thumbs directory
            DirectoryInfo thumbDirectory = new DirectoryInfo(destinationString + "/thumbs");
            // DirectoryInfo.Create does nothing when the folder already exists, so running twice
            // into the same destination does not fail here.
            thumbDirectory.Create();
            // create the slides directory
            DirectoryInfo slidesDirectory = new DirectoryInfo(destinationString + "/slides");
            slidesDirectory.Create();
            // create the originals directory
            if (checkBoxCopyOriginals.Checked == true)
            {
                // This folder is created only when the copy-originals checkbox is ticked.
                DirectoryInfo originalsDirectory = new DirectoryInfo(destinationString + "/originals");
                originalsDirectory.Create();
            }
            // create a callback for creating the thumbnails
            Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);
            // Collects top-level files first and then files one level down. Deeper subfolders are
            // not scanned.
            ArrayList allFilesFromEveryDirectory = new ArrayList();
            // Get the files from the current directory
            FileInfo[] allFiles;
            DirectoryInfo sourceDirectory = new DirectoryInfo(sourceString);
            allFiles = sourceDirectory.GetFiles();
            for (int i = 0; i < (allFiles).Length; i++) allFilesFromEveryDirectory.Add(allFiles[i]);
            // Get the files from the subdirectories
            if (processSubdirectories == true)
            {
                foreach( DirectoryInfo d in sourceDirectory.GetDirectories() )
                {
                    allFiles = d.GetFiles();
                    for (int i = 0; i < allFiles.Length; i++) allFilesFromEveryDirectory.Add(allFiles[i]);
                }
            }
            IEnumerator allFilesIterator = allFilesFromEveryDirectory.GetEnumerator();
            // Copies the untyped list into a FileInfo array so the filter below can index it
            // directly.
            FileInfo[] allFilesReferenced = new FileInfo[allFilesFromEveryDirectory.Count];
            for (int i = 0; allFilesIterator.MoveNext(); i++) allFilesReferenced[i] = (FileInfo)allFilesIterator.Current;

            // Now filter for only images
            Hashtable imageTypesToFilter = new Hashtable();
            // Add the selected types
            if (fileTypesJpg == true)
            {
                imageTypesToFilter.Add("1", ".JPG");
                imageTypesToFilter.Add("2", ".jpg");
                imageTypesToFilter.Add("3", ".Jpg");
            }
            if (fileTypesGif == true)
            {
                imageTypesToFilter.Add("4", ".GIF");
                imageTypesToFilter.Add("5", ".gif");
                imageTypesToFilter.Add("6", ".Gif");
            }
            if (fileTypesBmp == true)
            {
                imageTypesToFilter.Add("7", ".BMP");
                imageTypesToFilter.Add("8", ".bmp");
                imageTypesToFilter.Add("9", ".Bmp");
            }
            if (fileTypesTif == true)
            {
                imageTypesToFilter.Add("10", ".TIF");
                imageTypesToFilter.Add("11", ".tif");
                imageTypesToFilter.Add("12", ".Tif");
            }

            int counter = 0;
            // photoFiles is sized for every file found, but only its first counter slots are
            // filled. The rest stay null, and all later loops stop at counter or numPics.
            photoFiles = new FileInfo[allFilesReferenced.Length];
            for (int i = 0; i < allFilesReferenced.Length; i++)
            {
                if (imageTypesToFilter.ContainsValue(allFilesReferenced[i].Extension) == true)
                {
                    photoFiles[counter] = allFilesReferenced[i];
                    counter++;
                }
            }
            numPics = counter;

            // IF NO PICS, TELL USER, KILL THREAD AND OUT WE GO!
            if (counter == 0)
            {
                MessageBox.Show("No photos found", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information);
                starterThread.Abort();
                return;
            }

            try
            {
                // The bar runs from 0 to counter-1 and starts at 1. With a single photo, Maximum
                // is 0, so setting Value to 1 throws and the try block swallows it, leaving the
                // bar partly set.
                progressBar1.Minimum = 0;
                progressBar1.Maximum = counter - 1;
                progressBar1.Value = 1;
                progressBar1.Step = 1;

            }
            catch (Exception) { ;}

            // Now sort it depending on sorting type
            try
            {
                // One sort key is built per photo, and Array.Sort reorders the first counter
                // entries of photoFiles to match. Date keys are the UTC file time as digits. Size
                // keys are padded to 20 digits so text order equals numeric order:
                // "00000000000000000900" sorts before "00000000000000001000", while unpadded "900"
                // would sort after "1000".
                String[] sortingString = new String[counter];
                if (orderByName == true)
                {
                    for (int i = 0; i < counter; i++)
                        sortingString[i] = photoFiles[i].Name;
                }
                else if (orderByDate == true)
                {
                    for (int i = 0; i < counter; i++)
                        sortingString[i] = photoFiles[i].LastWriteTime.ToUniversalTime().ToFileTime().ToString();
                }
                else // Sort by Size
                {
                    for (int i = 0; i < counter; i++)
                        sortingString[i] = photoFiles[i].Length.ToString("D20");
                }
                Array.Sort(sortingString, photoFiles);
            }
            catch (Exception) 
            {
            }

            // Integer division, e.g. 23 photos at 10 per page gives 2 whole pages. This is
            // recomputed after the loop, once skipped pictures are known.
            numberOfWholePages = numPics / numPicsPerPage;

            bool duplicateFiles = false;
            bool unreadableFiles = false;
            String badFileNames = "";
            // nameChecker maps picture index to generated slide name. ContainsValue is what
            // detects a repeat, so the key is only there to make each entry unique.
            Hashtable nameChecker = new Hashtable();

            for (int i = 0; i < numPics; i++)
            {
                try
                {
                    // Any exception anywhere in this block, from loading to saving, sends control
                    // to the catch below, and the picture's name is reported as unprocessable.
                    Image originalImage = Image.FromFile(photoFiles[i].FullName);
                    String fileType = photoFiles[i].Extension;
                    // The chosen format is kept in a field and used for every save of this
                    // picture. TIFF files are written in JPEG format but keep their .tif names.
                    switch (fileType)
                    {
                        case ".JPG":            case ".jpg":            case ".Jpg":
                            this.imageFormat = ImageFormat.Jpeg;
                            break;
                        case ".GIF":            case ".gif":            case ".Gif":
                            this.imageFormat = ImageFormat.Gif;
                            break;
                        case ".BMP":            case ".bmp":            case ".Bmp":
                            this.imageFormat = ImageFormat.Bmp;
                            break;
                        case ".Tif":            case ".tif":            case ".TIF":
                            this.imageFormat = ImageFormat.Jpeg;
                            break;
                    }

                    // Create the thumbnail
                    Image thumbNail;
                    // Only images wider than thumbWidthSize are shrunk. Narrower images use the
                    // original object itself as the thumbnail, which is why later disposals first
                    // check thumbNail != originalImage. Example: 1600x1200 with a thumb width of
                    // 160 gives a ratio of 10 and a 160x120 thumbnail.
                    if (originalImage.Width > this.thumbWidthSize)
                    {
                        if (this.maintainThumbRatio == true)
                        {
                            // First find thumb ratio
                            double thumbRatio = (double)originalImage.Width / this.thumbWidthSize;
                            int scaledHeight = (int)System.Math.Round(originalImage.Height / thumbRatio, 0);
                            thumbNail = originalImage.GetThumbnailImage(this.thumbWidthSize, scaledHeight, myCallback, IntPtr.Zero);
                        }
                        else
                            thumbNail = originalImage.GetThumbnailImage( this.thumbWidthSize, this.thumbHeightSize, myCallback, IntPtr.Zero);
                    }
                    else
                        thumbNail = originalImage;
                    
                    // When the thumbnail is the original object, this stamp also lands on the
                    // original, and so on the saved copy and slide.
                    if (isDemoVersion == true)
                    {
                        // Add the stamp icon to this image
                        thumbNail = addStampToTheImage(thumbNail, true);
                    }

                    // Add to imageFileInfos
                    if (addTitlesComments == false)
                        imageFileInfos.Add(photoFiles[i]);

                    // The loop repeats only for rotate and mirror, so the user sees the change
                    // before deciding. OK records title, comments and file. Ignore marks the
                    // picture as skipped. Cancel records this picture and turns the dialog off for
                    // all later ones.
                    bool goAroundForThisPic = true;
                    while (addTitlesComments == true)
                    {
                        EditPhotosDialog editPhotos = new EditPhotosDialog();
                        editPhotos.setImage(thumbNail);
                        DialogResult result = editPhotos.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            goAroundForThisPic = true;
                            titles.Add(editPhotos.getTitle());
                            comments.Add(this.formatComments(editPhotos.getComments()));
                            imageFileInfos.Add(photoFiles[i]);
                            editPhotos.Dispose();
                            // The progress bar is advanced here for accepted pictures, in addition
                            // to the PerformStep after saving.
                            runTheProgressBar();
                            break;
                        }
                        else if (result == DialogResult.Ignore)
                        {
                            goAroundForThisPic = false;
                            editPhotos.Dispose();
                            break;
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            // Clearing the flag makes every later picture take the no-dialog
                            // branch above.
                            this.addTitlesComments = false;
                            titles.Add(editPhotos.getTitle());
                            comments.Add(this.formatComments(editPhotos.getComments()));
                            imageFileInfos.Add(photoFiles[i]);
                            editPhotos.Dispose();
                            break;
                        }
                        else if (result == DialogResult.Yes)
                        {
                            // The rotation works on a clone. The old original is disposed only
                            // when the thumbnail is a separate object. When both are the same
                            // object, the thumbnail keeps that object and is rotated separately,
                            // while the clone becomes the original.
                            Image turned = (Image)originalImage.Clone(); // libgdiplus cannot turn a 24-bit image it has drawn from
                            if (thumbNail != originalImage) originalImage.Dispose();
                            originalImage = turned;
                            originalImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            thumbNail.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            continue;
                        }
                        else if (result == DialogResult.No)
                        {
                            // When thumbnail and original are the same object, a second flip would
                            // undo the first, so the thumbnail is flipped only when it is
                            // separate.
                            originalImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                            if (thumbNail != originalImage) thumbNail.RotateFlip(RotateFlipType.RotateNoneFlipX);
                            continue;
                        }
                        else break;
                    }

                    // This is the catch if we wanted to have file names in the slide and thumb names be different / like if there were duplicates
                    String fileNameWithoutExtension = photoFiles[i].Name.Substring(0, photoFiles[i].Name.Length - 4);
                    imageName = fileNameWithoutExtension + "TT" + photoFiles[i].Extension;
                    // The warning appears once per run through duplicateFiles, and the repeated
                    // picture is still processed under the same slide name.
                    if (nameChecker.ContainsValue(imageName) == true)
                    {
                        if (duplicateFiles == false)
                            MessageBox.Show("Some of the images in your subdirectories have the same name.  Use Quik Rename to rename your photos.", "Generate Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        duplicateFiles = true;
                    }
                    else
                        nameChecker.Add(i, imageName);
                        

                    // Save all the files if checked
                    if (copyAllFiles == true)
                    {
                        // The original is re-encoded through Save, not copied byte for byte. This
                        // runs before the skip check, so a picture skipped in the dialog is still
                        // written here.
                        String originalFilepathString = destinationString + "/originals/" + photoFiles[i].Name;
                        originalImage.Save(originalFilepathString, imageFormat);
                    }


                    // Only do this stuff if the pic was not skipped
                    if (goAroundForThisPic == true)
                    {

                        // Save the thumbnail image
                        String thumbnailFilepathString = destinationString + "/thumbs/" + photoFiles[i].Name;
                        // The thumbnail is released only when separate, because the original
                        // object is still needed for EXIF and the slide.
                        thumbNail.Save(thumbnailFilepathString, imageFormat);
                        // Get rid of the thumbnail resource, we're done with it
                        if (thumbNail != originalImage)
                            thumbNail.Dispose();

                        // Get EXIF data
                        String exifString = "";
                        // EXIF is read after any rotation or flip. Only the first counterEXIFArray
                        // entries are joined, since the rest of the array is empty.
                        // exifDataStrings gains one entry per saved picture, and only when EXIF is
                        // enabled.
                        if (obtainEXIFData == true)
                        {
                            String[] tempEXIFData = getEXIFData(originalImage);
                            for (int j = 0; j < this.counterEXIFArray; j++)
                                exifString += tempEXIFData[j].ToString();

                            exifDataStrings.Add(exifString);
                        }
                        


                        // The stamp is drawn onto the full image before resizing, so it scales
                        // with the slide.
                        if (isDemoVersion == true)
                        {
                            // Add the stamp icon to this image
                            originalImage = addStampToTheImage(originalImage, false);
                        }

                        // If max slide size is set, use it
                        if (this.maxSizeEnabled == true)
                            if ((originalImage.Width > this.maxSlideWidth) || (originalImage.Height > this.maxSlideHeight))
                            {
                                if (this.maintainThumbRatio == true)
                                {
                                    // First find thumb ratio
                                    double thumbRatio = (double)originalImage.Width / this.maxSlideWidth;
                                    // Then apply thumb ratio to the height as well
                                    int scaledHeight = (int)System.Math.Round(originalImage.Height / thumbRatio, 0);
                                    // The Bitmap constructor with a size resamples the source into
                                    // a new image, so the original can be disposed right after.
                                    Bitmap scaledImage = new System.Drawing.Bitmap(originalImage, this.maxSlideWidth, scaledHeight);
                                    scaledImage.Save(destinationString + "/slides/" + (imageName), imageFormat);
                                    scaledImage.Dispose();
                                    originalImage.Dispose();
                                }
                                else
                                {
                                    Bitmap scaledImage = new System.Drawing.Bitmap(originalImage, this.maxSlideWidth, this.maxSlideHeight);
                                    scaledImage.Save(destinationString + "/slides/" + (imageName), imageFormat);
                                    scaledImage.Dispose();
                                    originalImage.Dispose();
                                }
                            }
                            else
                            {
                                originalImage.Save(destinationString + "/slides/" + (imageName), imageFormat);
                                originalImage.Dispose();
                            }
                        else
                        {
                            originalImage.Save(destinationString + "/slides/" + (imageName), imageFormat);
                            originalImage.Dispose();
                        }

                        // Finally, inc the progress bar
                        progressBar1.PerformStep();
                    }
                    else
                    {
                        // Skipped pictures release both images, guarding against disposing one
                        // shared object twice.
                        if (thumbNail != originalImage) thumbNail.Dispose();
                        originalImage.Dispose();
                    }
                }
                catch (Exception) 
                {
                    // Names pile up with a trailing separator, e.g. "a.jpg, b.tif, ". The loop
                    // then moves on to the next picture.
                    unreadableFiles = true;
                    badFileNames += photoFiles[i].Name + ", ";
                }
            }

            if (unreadableFiles == true)
                MessageBox.Show("Some of the images could not be processed: " + badFileNames, "Generate Error", MessageBoxButtons.OK, MessageBoxIcon.Information);


            // Regenerate the number of pics, just in case the user skipped some
            numPics = imageFileInfos.Count;
            numberOfWholePages = numPics / numPicsPerPage;

            // Generate the slide pages
            generateAllTheSlidePages(imageFileInfos, titles, comments, exifDataStrings);
            // Now create the proper ammont of thumbnails pages
            calculateAndCreateProperPages();
        }

        /// <summary>
        /// Draws stampIcon, scaled to a third of each side of the image, centred on the image, and
        /// returns the same object it was given. Example: a 300x240 image gets a 100x80 stamp at
        /// (100, 80), since (300-100)/2 = 100 and (240-80)/2 = 80.
        /// </summary>
        private Image addStampToTheImage(Image imageIn, bool isAThumbnail)
        {
            // Read in the image and the stamp icon, using a Bitmap as the paper/picture.
            Bitmap thumbnailStampSized = new Bitmap( this.stampIcon, imageIn.Width/3, imageIn.Height/3 );

            // Draw the stamp onto the actual picture
            int xCoord = ((imageIn.Width - imageIn.Width / 3) / 2); // Center horizontally
            int yCoord = ((imageIn.Height - imageIn.Height / 3) / 2); // Center vertically
            Graphics g = Graphics.FromImage(imageIn);
            // First copy the stamp onto the picture thumbnail
            Point point = new Point(xCoord, yCoord);
            Size sizeOfRectangle = new Size(imageIn.Width / 3, imageIn.Height / 3);
            Rectangle rect = new Rectangle(point, sizeOfRectangle);
            g.DrawImage(thumbnailStampSized, rect, 0, 0, imageIn.Width / 3, imageIn.Height / 3, GraphicsUnit.Pixel);

            return imageIn;
        }

        /// <summary>
        /// Returns an array sized to all property items, with only the first counterEXIFArray slots
        /// filled and the rest null. The count lives in a field, so the caller must read it right
        /// after this call. If an exception occurs, the entries already filled and the count are
        /// kept.
        /// </summary>
        private String[] getEXIFData(System.Drawing.Image myImage)
        {
            PropertyItem[] propItems = myImage.PropertyItems;
            String[] tempEXIFDataArray = new String[propItems.Length];
            try
            {
                this.counterEXIFArray = 0; // Reset this val
                for (int i = 0; i < propItems.Length; i++)
                {
                    bool addThisEXIFBit = false;
                    String tagName = "N/A";
                    String tagText = "";
                    // The numeric tag id becomes a decimal string so the switch can match it, e.g.
                    // tag 272 becomes "272".
                    tagText += propItems[i].Id;
                    String valueString = "N/A";
                    String typeString = propItems[i].Type.ToString();

                    // A tag is included only when it is listed here and its matching checkbox is
                    // ticked. Unlisted tags are ignored.
                    switch( tagText )
                    {
                        case "270":  if ( checkBoxEXIF1.Checked == true ) { tagName = "Title"; addThisEXIFBit = true; } break;
                        case "315":  if ( checkBoxEXIF2.Checked == true ) { tagName = "Artist"; addThisEXIFBit = true; } break;
                        case "271":  if ( checkBoxEXIF3.Checked == true ) { tagName = "Manufacturer"; addThisEXIFBit = true; } break;
                        case "272":  if ( checkBoxEXIF4.Checked == true ) { tagName = "Model"; addThisEXIFBit = true; } break;
                        case "36867":  if ( checkBoxEXIF5.Checked == true ) { tagName = "Original Date Time"; addThisEXIFBit = true; } break;
                        case "256":  if ( checkBoxEXIF6.Checked == true ) { tagName = "Image Width"; addThisEXIFBit = true; } break;
                        case "257":  if ( checkBoxEXIF7.Checked == true ) { tagName = "Image Height"; addThisEXIFBit = true; } break;
                        case "37385":  if ( checkBoxEXIF8.Checked == true ) { tagName = "Flash"; addThisEXIFBit = true; } break;
                        case "34855":  if ( checkBoxEXIF9.Checked == true ) { tagName = "ISO Speed Rating"; addThisEXIFBit = true; } break;
                        case "33434":  if ( checkBoxEXIF10.Checked == true ) { tagName = "Exposure Time"; addThisEXIFBit = true; } break;
                        case "33437":  if ( checkBoxEXIF11.Checked == true ) { tagName = "F Number"; addThisEXIFBit = true; } break;
                        case "34850":  if ( checkBoxEXIF12.Checked == true ) { tagName = "Exposure Program"; addThisEXIFBit = true; } break;
                        case "34852":  if ( checkBoxEXIF13.Checked == true ) { tagName = "Spectral Sensitivity"; addThisEXIFBit = true; } break;
                        case "37377":  if ( checkBoxEXIF14.Checked == true ) { tagName = "Shutter Speed"; addThisEXIFBit = true; } break;
                        case "37378":  if ( checkBoxEXIF15.Checked == true ) { tagName = "Aperture Value"; addThisEXIFBit = true; } break;
                        case "37379":  if ( checkBoxEXIF16.Checked == true ) { tagName = "Brightness Value"; addThisEXIFBit = true; } break;
                        case "37380":  if ( checkBoxEXIF17.Checked == true ) { tagName = "Exposure BIAS Value"; addThisEXIFBit = true; } break;
                        case "37381":  if ( checkBoxEXIF18.Checked == true ) { tagName = "Max Aperture Value"; addThisEXIFBit = true; } break;
                        case "37382":  if ( checkBoxEXIF19.Checked == true ) { tagName = "Subject Distance"; addThisEXIFBit = true; } break;
                        case "37383":  if ( checkBoxEXIF20.Checked == true ) { tagName = "Metering Mode"; addThisEXIFBit = true; } break;
                        case "37384":  if ( checkBoxEXIF21.Checked == true ) { tagName = "Light Source"; addThisEXIFBit = true; } break;
                        case "37386":  if ( checkBoxEXIF22.Checked == true ) { tagName = "Focal Length"; addThisEXIFBit = true; } break;
                        case "41483":  if ( checkBoxEXIF23.Checked == true ) { tagName = "Flash Energy"; addThisEXIFBit = true; } break;
                        case "41493":  if ( checkBoxEXIF24.Checked == true ) { tagName = "Exposure Index"; addThisEXIFBit = true; } break;
                        case "273":  if ( checkBoxEXIF25.Checked == true ) { tagName = "Exif exposure time"; addThisEXIFBit = true; } break;
                        case "276":  if ( checkBoxEXIF26.Checked == true ) { tagName = "Chrominance table"; addThisEXIFBit = true; } break;
                        case "34856":  if ( checkBoxEXIF27.Checked == true ) { tagName = "OECF"; addThisEXIFBit = true; } break;
                    }
                    if (addThisEXIFBit == true)
                    {
                        valueString = decodePropValue(propItems[i], typeString);
                        // Flash is reduced to on or off: a decoded "0" becomes "OFF" and any other
                        // value, including the " " returned on decode failure, becomes "ON".
                        if (tagName.Equals("Flash"))
                            if (valueString.Equals("0")) valueString = "OFF"; else valueString = "ON";

                        // The text is HTML-encoded before "&#10;" is appended, so that line-break
                        // character reference survives as markup, e.g. "Model = X&#10;".
                        tempEXIFDataArray[this.counterEXIFArray] = (System.Net.WebUtility.HtmlEncode(tagName + " = " + valueString) + "&#10;");
                        this.counterEXIFArray++;
                        addThisEXIFBit = false;
                    }
                }
            }
            catch (Exception) { ;}
            return tempEXIFDataArray;
        }
        
        /// <summary>
        /// Decodes only the first value of an item, chosen by its EXIF type code as text. Types 1
        /// and 7 give dashed hex bytes, 2 gives ASCII text, 3, 4 and 9 give integers, and 5 and 10
        /// give "numerator/denominator", e.g. 1 and 100 give "1/100". Unknown types, or values too
        /// short to convert, return a single space.
        /// </summary>
        private String decodePropValue(PropertyItem propItem, String typeOfEncoding)
        {
            String returnString = " ";
            try
            {
            ASCIIEncoding ascii = new ASCIIEncoding();
            if ( typeOfEncoding.Equals("1") || typeOfEncoding.Equals("7") ) returnString = BitConverter.ToString(propItem.Value);
            else if ( typeOfEncoding.Equals("2") ) returnString = ascii.GetString(propItem.Value);
            else if ( typeOfEncoding.Equals("3") ) returnString = BitConverter.ToInt16(propItem.Value, 0).ToString();
            else if ( typeOfEncoding.Equals("4") ) returnString = BitConverter.ToInt32(propItem.Value, 0).ToString();
            else if ( typeOfEncoding.Equals("5") ) returnString = BitConverter.ToUInt32(propItem.Value, 0) + "/" + BitConverter.ToUInt32(propItem.Value, 4);
            else if ( typeOfEncoding.Equals("9") ) returnString = BitConverter.ToInt32(propItem.Value, 0).ToString();
            else if ( typeOfEncoding.Equals("10") ) returnString = BitConverter.ToInt32(propItem.Value, 0) + "/" + BitConverter.ToInt32(propItem.Value, 4);

            }
            catch (Exception) { ;}
            return returnString;
        }
        
        /// <summary>
        /// Keeps the EXIF group box and all 27 tag checkboxes enabled exactly when the main EXIF
        /// checkbox is ticked.
        /// </summary>
        private void checkBoxGetEXIFData_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkBoxGetEXIFData.Checked == true)
            {
                this.groupBoxEXIFStuff.Enabled = true;
                this.checkBoxEXIF1.Enabled = true;
                this.checkBoxEXIF2.Enabled = true;
                this.checkBoxEXIF3.Enabled = true;
                this.checkBoxEXIF4.Enabled = true;
                this.checkBoxEXIF5.Enabled = true;
                this.checkBoxEXIF6.Enabled = true;
                this.checkBoxEXIF7.Enabled = true;
                this.checkBoxEXIF8.Enabled = true;
                this.checkBoxEXIF9.Enabled = true;
                this.checkBoxEXIF10.Enabled = true;
                this.checkBoxEXIF11.Enabled = true;
                this.checkBoxEXIF12.Enabled = true;
                this.checkBoxEXIF13.Enabled = true;
                this.checkBoxEXIF14.Enabled = true;
                this.checkBoxEXIF15.Enabled = true;
                this.checkBoxEXIF16.Enabled = true;
                this.checkBoxEXIF17.Enabled = true;
                this.checkBoxEXIF18.Enabled = true;
                this.checkBoxEXIF19.Enabled = true;
                this.checkBoxEXIF20.Enabled = true;
                this.checkBoxEXIF21.Enabled = true;
                this.checkBoxEXIF22.Enabled = true;
                this.checkBoxEXIF23.Enabled = true;
                this.checkBoxEXIF24.Enabled = true;
                this.checkBoxEXIF25.Enabled = true;
                this.checkBoxEXIF26.Enabled = true;
                this.checkBoxEXIF27.Enabled = true;
            }
            else
            {
                this.groupBoxEXIFStuff.Enabled = false;
                this.checkBoxEXIF1.Enabled = false;
                this.checkBoxEXIF2.Enabled = false;
                this.checkBoxEXIF3.Enabled = false;
                this.checkBoxEXIF4.Enabled = false;
                this.checkBoxEXIF5.Enabled = false;
                this.checkBoxEXIF6.Enabled = false;
                this.checkBoxEXIF7.Enabled = false;
                this.checkBoxEXIF8.Enabled = false;
                this.checkBoxEXIF9.Enabled = false;
                this.checkBoxEXIF10.Enabled = false;
                this.checkBoxEXIF11.Enabled = false;
                this.checkBoxEXIF12.Enabled = false;
                this.checkBoxEXIF13.Enabled = false;
                this.checkBoxEXIF14.Enabled = false;
                this.checkBoxEXIF15.Enabled = false;
                this.checkBoxEXIF16.Enabled = false;
                this.checkBoxEXIF17.Enabled = false;
                this.checkBoxEXIF18.Enabled = false;
                this.checkBoxEXIF19.Enabled = false;
                this.checkBoxEXIF20.Enabled = false;
                this.checkBoxEXIF21.Enabled = false;
                this.checkBoxEXIF22.Enabled = false;
                this.checkBoxEXIF23.Enabled = false;
                this.checkBoxEXIF24.Enabled = false;
                this.checkBoxEXIF25.Enabled = false;
                this.checkBoxEXIF26.Enabled = false;
                this.checkBoxEXIF27.Enabled = false;
            }

        }
    }
}
