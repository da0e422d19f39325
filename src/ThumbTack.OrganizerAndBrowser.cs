/*
 * Handles the organizer and browser tabs of the form. It saves a freshly generated photo set as a
 * named album folder and records it in an OleDb database. It edits the category, album and photo
 * tree backed by the Categories and Albums tables, keeps saved browser links in a Links table, and
 * drives two embedded web browser controls. All database work goes through the shared DbConn
 * connection: each handler opens it, builds commands with createNewOleCommand, and closes it, so a
 * handler must close it before calling another that opens it. After each database change, the tree
 * is rebuilt by fillTheTree between saveTheTreesState and loadTheTreesState so category expansion
 * survives.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using SHDocVw;

namespace ThumbTackNS
{
	public partial class ThumbTack : System.Windows.Forms.Form
	{
        /// <summary>
        /// Turns the output now at the top of destinationString into a named album. It asks for a
        /// name and category, moves the loose files and the contents of the thumbs, slides and gifs
        /// subfolders into a new folder of that name, records the album in Albums with
        /// firstHtmlPage as its link, and rebuilds the tree. Any exception closes DbConn and shows
        /// a message instead of propagating.
        /// </summary>
        private void buttonSaveToAlbum_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Initialised because the compiler cannot tell that movePath is only read after
                // one of the three name branches below has set it.
                string movePath = "";
                bool tryMove;
                AddToAlbumDialog att;
                string folderName, comboCategory;
                bool wasAdded;
                DirectoryInfo dir;
                DirectoryInfo[] dirs;
                DirectoryInfo nextFolderName;
                // Re-shows the dialog until the user picks a folder name that does not yet exist
                // under destinationString; a taken name just brings the dialog back with no
                // message, and Cancel returns before any file or table is touched.
                while (true)
                {
                    att = new AddToAlbumDialog(categories);
                    if (att.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        folderName = att.getFolderName();
                        comboCategory = att.getComboCategory();
                        wasAdded = att.wasNewCatAdded();
                        att.Dispose();
                        dir = new DirectoryInfo(destinationString);
                        // dirs is captured before the album folder is created, so the new folder
                        // is never among the directories whose contents get moved below.
                        dirs = dir.GetDirectories();
                        // Paths are joined with '/', which Windows file APIs accept alongside
                        // backslashes; e.g. destinationString C:\Out and folder Trip give
                        // C:\Out/Trip.
                        nextFolderName = new DirectoryInfo(destinationString + "/" + folderName);
                        if (!nextFolderName.Exists)
                        {
                            nextFolderName.Create(); break;
                        }
                    }
                    else
                    {
                        att.Dispose();
                        return;
                    }
                }

                // These thumbs, slides and gifs paths are the same targets that the move loop
                // below builds into movePath.
                DirectoryInfo thumbsDir = new DirectoryInfo(destinationString + "/" + folderName + "/thumbs");
                if (!nextFolderName.Exists) thumbsDir.Create();

                DirectoryInfo slidesDir = new DirectoryInfo(destinationString + "/" + folderName + "/slides");
                if (!nextFolderName.Exists) slidesDir.Create();

                DirectoryInfo gifDir = new DirectoryInfo(destinationString + "/" + folderName + "/gifs");
                if (!nextFolderName.Exists) gifDir.Create();

                // Moves every top-level file of destinationString into the album folder except
                // album.html, which stays at the root; FileInfo.MoveTo throws if the target
                // already holds a file of that name, and the outer catch then reports the failure.
                FileInfo[] files = dir.GetFiles();
                for (int i = 0; i < files.Length; i++)
                {
                    string fileMoveString = destinationString + "/" + folderName + "/" + files[i].Name;
                    if (!files[i].Name.Equals("album.html")) files[i].MoveTo(fileMoveString);
                }

                // Only the thumbs, slides and gifs folders are emptied into the album's matching
                // subfolders; any other root directory is left in place, and the emptied source
                // folders themselves are not deleted.
                for (int i = 0; i < dirs.Length; i++)
                {
                    tryMove = false;                // Only move specific directories.

                    if (dirs[i].Name.Equals("thumbs"))
                    {
                        movePath = destinationString + "/" + folderName + "/thumbs";
                        tryMove = true;
                    }
                    else if (dirs[i].Name.Equals("slides"))
                    {
                        movePath = destinationString + "/" + folderName + "/slides";
                        tryMove = true;
                    }
                    else if (dirs[i].Name.Equals("gifs"))
                    {
                        movePath = destinationString + "/" + folderName + "/gifs";
                        tryMove = true;
                    }

                    if (tryMove)
                    {
                        FileInfo[] dirFiles = dirs[i].GetFiles();
                        for (int j = 0; j < dirFiles.Length; j++)
                        {
                            string fileMoveString = movePath + "/" + dirFiles[j].Name;
                            dirFiles[j].MoveTo(fileMoveString);
                        }
                    }
                }
                // The click handler is called directly as a method with a null EventArgs, after
                // all files sit in the album folder.
                buttonMakeMapHtml_Click(this, null); 

                // Add to the Database.
                try { DbConn.Close(); } catch (Exception ) { }

                // A blank or whitespace-only category is stored as Default Category, so the new
                // album row always has a category name for the tree to group it under.
                if (comboCategory.Trim().Equals("")) comboCategory = "Default Category";
                DbConn.Open();
                // OleDb binds ? placeholders by position, so parameters must be added in name,
                // category, link order; their @ names are only labels.
                OleDbCommand oleCommand = this.createNewOleCommand("INSERT INTO Albums (name, category, link) VALUES (?, ?, ?)");
                oleCommand.Parameters.Add(new OleDbParameter("@name", folderName));
                oleCommand.Parameters.Add(new OleDbParameter("@category", comboCategory));
                // Concatenating with "" turns a null firstHtmlPage into an empty string rather
                // than a null parameter value.
                oleCommand.Parameters.Add(new OleDbParameter("@link", "" + firstHtmlPage));
                oleCommand.ExecuteNonQuery();
                oleCommand.Dispose();

                // A category the dialog reports as newly typed is also inserted into Categories;
                // if that insert fails, the error is swallowed and the album row written above
                // stays.
                if (wasAdded)
                {
                    try
                    {
                        String sql = "INSERT INTO Categories VALUES (?);";
                        oleCommand = this.createNewOleCommand(sql);
                        oleCommand.Parameters.Add(new OleDbParameter("@category", comboCategory));
                        oleCommand.ExecuteNonQuery();
                        oleCommand.Dispose();
                        DbConn.Close();
                    }
                    catch (Exception )
                    {
                        oleCommand.Dispose();
                        DbConn.Close();
                    }
                }
                // Repeated even after the inner block closed DbConn; OleDbConnection.Close can be
                // called on an already closed connection without error.
                DbConn.Close();

                // Expansion is captured before fillTheTree clears and rebuilds the nodes, then
                // reapplied to the new nodes; the same three calls follow each tree-changing
                // database write in this file.
                saveTheTreesState();
                fillTheTree();
                loadTheTreesState();
                tabs.SelectedIndex = 0;
                buttonCheckItOut.Enabled = false;
            }
            catch (Exception ex)
            {
                DbConn.Close();
                MessageBox.Show("The album could not be saved: " + ex.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonThumbTackColor_Click(object sender, System.EventArgs e)
        {
            if (colorDialogThumbTackBG.ShowDialog() == DialogResult.OK)
            {
                setTheProgramColor(colorDialogThumbTackBG.Color);
            }
        }

        /// <summary>
        /// Applies one background colour to the fixed list of panels and group boxes here; controls
        /// not listed keep their own colour.
        /// </summary>
        private void setTheProgramColor(Color colorIn)
        {
            filePhotoInfo.BackColor = colorIn;
            pageDesign.BackColor = colorIn;
            filePhotoInfo.BackColor = colorIn;
            outputView.BackColor = colorIn;
            folderChooser.BackColor = colorIn;
            groupBox4.BackColor = colorIn;
            panelTree.BackColor = colorIn;
            panelOrgWeb.BackColor = colorIn;
            outputView.BackColor = colorIn;
        }

        /// <summary>
        /// Each preset button passes its own BackColor, so a preset is whatever colour that button
        /// currently shows.
        /// </summary>
        private void buttonColor1_Click(object sender, System.EventArgs e)
        {
            setTheProgramColor(buttonColor1.BackColor);
        }

        private void buttonColor2_Click(object sender, System.EventArgs e)
        {
            setTheProgramColor(buttonColor2.BackColor);
        }

        private void buttonColor3_Click(object sender, System.EventArgs e)
        {
            setTheProgramColor(buttonColor3.BackColor);
        }

        private void buttonColor4_Click(object sender, System.EventArgs e)
        {
            setTheProgramColor(buttonColor4.BackColor);
        }

        private void buttonColor5_Click(object sender, System.EventArgs e)
        {
            setTheProgramColor(buttonColor5.BackColor);
        }

        private void buttonColor6_Click(object sender, System.EventArgs e)
        {
            setTheProgramColor(buttonColor6.BackColor);
        }

        /// <summary>
        /// Offers each top-level folder under destinationString as an upload choice and stores the
        /// picked name in photoSetToUpload. Cancelling keeps the previous value, and any failure,
        /// such as destinationString not existing, is silently ignored.
        /// </summary>
        private void buttonFTPChooseSet_Click(object sender, System.EventArgs e)
        {
            try
            {
                LoadSettingsDialog lsd = new LoadSettingsDialog();
                lsd.setTitle("");
                lsd.setMessage("Select your Photo Set to upload.");
                DirectoryInfo thumbTackRoot = new DirectoryInfo(destinationString);
                DirectoryInfo[] tackRootFolders = thumbTackRoot.GetDirectories();
                string[] comboSets = new string[tackRootFolders.Length];
                for (int i = 0; i < tackRootFolders.Length; i++) comboSets[i] = tackRootFolders[i].Name;
                lsd.setComboValues(comboSets);
                if (lsd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    photoSetToUpload = lsd.getSelectedProfile();
                }
                lsd.Dispose();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// On OK the wizard's source path is copied into textBoxSource before the generate handler
        /// runs, so that handler starts with the wizard's path already in place.
        /// </summary>
        private void menuItemGettingStarted_Click(object sender, System.EventArgs e)
        {
            Wizard1 wizard1 = new Wizard1(openFileDialog1, this.buttonGenerateHTML);
            if (wizard1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textBoxSource.Text = wizard1.getSourcePath();
                buttonGenerateHTML_Click(this, null);
            }
            wizard1.Dispose();
        }

        #region Browser Stuff

        private bool IsPrinterEnabled()
        {
            // QueryStatusWB returns a bit set of OLECMDF flags; printing counts as available only
            // when the enabled bit is set, e.g. supported plus enabled passes, supported alone
            // does not.
            int status = (int)this.axWebBrowser1.QueryStatusWB(SHDocVw.OLECMDID.OLECMDID_PRINT);
            return ((status & (int)SHDocVw.OLECMDF.OLECMDF_ENABLED) != 0);
        }

        private void PrintPage()
        {
            object o = "";

            if (!IsPrinterEnabled()) return;

            // PROMPTUSER makes the control show its print dialog; the same empty-string object is
            // passed as both the in and the out argument.
            this.axWebBrowser1.ExecWB(OLECMDID.OLECMDID_PRINT, OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref o, ref o);
        }

        /// <summary>
        /// Navigate only starts loading, so the wait cursor set here is reset almost at once in
        /// finally; the cursor during the load is handled by the BeforeNavigate2, NavigateComplete2
        /// and NavigateError handlers.
        /// </summary>
        public void GotoURL(string theURL)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Object ignore = null;
                axWebBrowser1.Navigate(theURL, ref ignore, ref ignore, ref ignore, ref ignore);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Dispatches by comparing the clicked button with each toolbar button field. Back and
        /// forward swallow any exception from the control, so a click with nowhere to go simply
        /// does nothing.
        /// </summary>
        private void toolBar2_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (e.Button == this.toolBarButtonBack1)
                {
                    try { axWebBrowser1.GoBack(); } catch (Exception ) { }
                }
                else if (e.Button == this.toolBarButtonForward1)
                {
                    try { axWebBrowser1.GoForward(); } catch (Exception ) { }
                }
                else if (e.Button == this.toolBarButtonStop1)
                    this.axWebBrowser1.Stop();
                else if (e.Button == this.toolBarButtonSearch1)
                    this.axWebBrowser1.GoSearch();
                else if (e.Button == this.toolBarButtonPrint1)
                    this.PrintPage();
                else if (e.Button == this.toolBarButtonRefresh1)
                {
                    // Refresh2 takes its level as a by-ref object, so the value is boxed into o
                    // first.
                    Object o = 3;
                    axWebBrowser1.Refresh2(ref o);
                }
                else if (e.Button == this.toolBarButtonHome1)
                    setBrowserPage("www.photo-home.example");
                else if (e.Button == this.toolBarButtonFolder1)
                    setBrowserPage(destinationString);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors each finished navigation into the address bar and the urlsVisited history. A URL
        /// already listed only moves currentUrlIndex to its position; a new one is appended and the
        /// index Add returns becomes current. E.g. visiting A, B, then A again leaves [A, B] with
        /// currentUrlIndex 0.
        /// </summary>
        private void axWebBrowser1_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            Cursor.Current = Cursors.Default;
            String URL = e.uRL.ToString();

            this.textBoxAddressBar.Text = URL;

            int ord = urlsVisited.IndexOf(URL);
            if (ord >= 0)
                currentUrlIndex = ord;
            else
                currentUrlIndex = urlsVisited.Add(URL);
        }

        private void axWebBrowser1_NavigateError(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void axWebBrowser1_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void buttonGo_Click(object sender, System.EventArgs e)
        {
            this.GotoURL(this.textBoxAddressBar.Text);
        }

        private void buttonUpADirectory_Click(object sender, System.EventArgs e)
        {
            // Path.GetDirectoryName drops the last segment of the address, e.g. C:\Out\Trip\slides
            // becomes C:\Out\Trip; exceptions from text that is not a valid path are swallowed.
            try { this.setBrowserPage(Path.GetDirectoryName(this.textBoxAddressBar.Text)); }
            catch (Exception ) { }
        }

        /// <summary>
        /// Reloads linksHash and the combo from Links, reading the name from column 1 and the
        /// address from column 2 by position, so the table's column order matters. A name stored
        /// twice shows twice in the combo but keeps only its last address in linksHash. A database
        /// error stops the fill where it is and closes DbConn.
        /// </summary>
        private void fillTheLinksCombo()
        {
            // Both are cleared first so a reload does not append to the previous entries.
            linksHash.Clear();
            comboBoxLinks.Items.Clear();
            try
            {
                String sql = "SELECT * FROM Links";
                DbConn.Open();
                OleDbCommand oleGetCommand = createNewOleCommand(sql);
                OleDbDataReader reader = oleGetCommand.ExecuteReader();
                oleGetCommand.Dispose();
                while (reader.Read())
                {
                    linksHash[reader[1]] = reader[2];
                    comboBoxLinks.Items.Add(reader[1]);
                }
                reader.Close();
                DbConn.Close();
            }
            catch (Exception) { DbConn.Close(); }
        }

        #endregion Browser Stuff

        /// <summary>
        /// Saves the address bar's current text as a link under a name the user types. DbConn is
        /// closed before fillTheLinksCombo because that method opens it itself, and opening an
        /// already open OleDbConnection throws.
        /// </summary>
        private void buttonAddLink_Click(object sender, System.EventArgs e)
        {
            AddNewCatagory addNew = new AddNewCatagory("Add a New Link", "New Link Name");
            if (addNew.ShowDialog() == DialogResult.Yes)
            {
                String newLinkName = addNew.getNewCatagory();
                String sql = "INSERT INTO Links (name, address) VALUES (?, ?)";
                try
                {
                    DbConn.Open();
                    OleDbCommand oleNewCommand = createNewOleCommand(sql);
                    oleNewCommand.Parameters.Add(new OleDbParameter("@name", newLinkName));
                    oleNewCommand.Parameters.Add(new OleDbParameter("@address", this.textBoxAddressBar.Text));
                    // ExecuteScalar runs the INSERT; its return value is not used.
                    oleNewCommand.ExecuteScalar();
                    oleNewCommand.Dispose();
                    DbConn.Close();
                    this.fillTheLinksCombo();
                }
                catch (Exception) { DbConn.Close(); }
            }
        }

        private void buttonRemoveLink_Click(object sender, System.EventArgs e)
        {
            // Deletes every Links row whose name equals the combo's current text, then refills the
            // combo and blanks its text; a name not in the table deletes nothing.
            String sql = "DELETE FROM Links WHERE name = ?";
            try
            {
                DbConn.Open();
                OleDbCommand oleRemoveCommand = createNewOleCommand(sql);
                oleRemoveCommand.Parameters.Add(new OleDbParameter("@name", this.comboBoxLinks.Text));
                oleRemoveCommand.ExecuteScalar();
                oleRemoveCommand.Dispose();
                DbConn.Close();
                this.fillTheLinksCombo();
                this.comboBoxLinks.Text = "";
            }
            catch (Exception) { DbConn.Close(); }
        }

        /// <summary>
        /// Every command in this file is built here on the shared DbConn, so callers must open
        /// DbConn before executing and close it afterwards.
        /// </summary>
        private OleDbCommand createNewOleCommand(String sql)
        {
            return new OleDbCommand(sql, DbConn);
        }

        private void comboBoxLinks_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Relies on every combo item being a key of linksHash, which fillTheLinksCombo ensures
            // by adding both from the same row.
            String newLink = this.comboBoxLinks.Text;
            String newAddress = linksHash[newLink].ToString();
            this.setBrowserPage(newAddress);
        }

        private void buttonQuikRename_Click(object sender, System.EventArgs e)
        {
            QuikRename quikRename = new QuikRename();
            // Show opens QuikRename without blocking, so the main form stays usable while it is
            // open.
            quikRename.Show();
        }


        #region THUMB TACK ORGANIZER CODE

        // treeviews methods and properties

        private bool isTreeTop(TreeNode tn)
        {
            // A node's level is found by walking up Parent to the top node, whose text is
            // currentCollection: top 0, category 1, album 2, photo 3. The deeper checks follow
            // Parent without null tests, so callers test shallower levels first; on the top node,
            // isCategory would throw.
            if (tn.Text.Equals(currentCollection)) return true;
            return false;
        }

        private bool isCategory(TreeNode tn)
        {
            if (tn.Parent.Text.Equals(currentCollection)) return true;
            return false;
        }

        private bool isAlbum(TreeNode tn)
        {
            if (tn.Parent.Parent.Text.Equals(currentCollection)) return true;
            return false;
        }

        private bool isPhoto(TreeNode tn)
        {
            if (tn.Parent.Parent.Parent.Text.Equals(currentCollection)) return true;
            return false;
        }

        private void fillTheTree()
        {
            // Rebuilds the whole tree: each Categories row becomes a category node, each Albums
            // row of that category an album node, and each file in the album's thumbs folder whose
            // extension is in validPhotoExtensions a photo node. albumNameToStartPage is refilled
            // alongside. Icon indices match treeView_AfterExpand: 1 closed category, 3 closed
            // album, 5 photo.
            topNode.ImageIndex = 0;
            // Closed first in case it is still open, since Open below throws on an open
            // connection.
            try { DbConn.Close(); }
            catch (Exception ) { }

            // Fill from the database
            treeView.Nodes.Clear();
            // topNode is reused rather than recreated, so its old children must be cleared as well
            // as the view's roots.
            topNode.Nodes.Clear();
            categories.Clear();
            albumNameToStartPage.Clear();
            try
            {
                DbConn.Open();
                OleDbCommand oleCommand = createNewOleCommand("SELECT * FROM Categories");
                OleDbDataReader oleReader = oleCommand.ExecuteReader();
                oleCommand.Dispose();
                // Category names come from the first column of Categories.
                while (oleReader.Read())
                    categories.Add(oleReader.GetString(0));
                // The category reader is closed before the per-category album queries run on the
                // same connection.
                oleReader.Close();

                IEnumerator myEnumerator = categories.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    // categoryNode is a field, so when the loop ends it refers to the last
                    // category added; saveTheTreesState and loadTheTreesState read its expansion.
                    categoryNode = new TreeNode(myEnumerator.Current.ToString());
                    categoryNode.ImageIndex = 1;
                    categoryNode.SelectedImageIndex = 1;
                    oleCommand = createNewOleCommand("SELECT name, link FROM Albums WHERE category=?");
                    oleCommand.Parameters.Add(new OleDbParameter("@category", myEnumerator.Current.ToString()));
                    oleReader = oleCommand.ExecuteReader();
                    oleCommand.Dispose();
                    while (oleReader.Read())
                    {
                        string albumName = oleReader.GetString(0);
                        string startPageName = oleReader.GetString(1);
                        // Album names are keys here and folder names under destinationString, so
                        // they must be unique across all categories; a repeated name makes Add
                        // throw and the outer catch ends the fill.
                        albumNameToStartPage.Add(albumName, startPageName);
                        TreeNode myNewChild = new TreeNode(albumName);
                        myNewChild.ImageIndex = 3;
                        myNewChild.SelectedImageIndex = 3;
                        categoryNode.Nodes.Add(myNewChild);
                        // Fill the Nodes with the picture names                      
                        try
                        {
                            // Photo nodes come from files on disk, not from the database; a
                            // missing thumbs folder throws, is swallowed, and leaves the album
                            // with no children.
                            DirectoryInfo thumbs = new DirectoryInfo(destinationString + "/" + albumName + "/thumbs");
                            FileInfo[] files = thumbs.GetFiles();
                            for (int j = 0; j < files.Length; j++)
                            {
                                // FileInfo.Extension includes the dot, e.g. .jpg, and must match a
                                // stored value exactly.
                                if (validPhotoExtensions.ContainsValue(files[j].Extension))
                                {
                                    TreeNode myPicsNode = new TreeNode(files[j].Name);
                                    myPicsNode.ImageIndex = 5;
                                    myPicsNode.SelectedImageIndex = 5;
                                    myNewChild.Nodes.Add(myPicsNode);
                                }
                            }
                        }
                        catch (Exception ) {  }
                    }
                    oleReader.Close();
                    topNode.Nodes.Add(categoryNode);
                }
                treeView.Nodes.Add(topNode);
                topNode.Expand();
                DbConn.Close();
            }
            catch (Exception)
            {
                DbConn.Close();
            }
        }

        /// <summary>
        /// Shows the page for the selected level in the organizer browser and shows the full-screen
        /// button only for albums, which lets buttonFullScreen_Click treat the selection as an
        /// album. The radio handlers call it with null arguments, so it reads treeView.SelectedNode
        /// and never e.
        /// </summary>
        private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (treeView.SelectedNode == null) return;

            if (isTreeTop(treeView.SelectedNode))
            {
                setOrganizerBrowserPage(rootDirectory + "/help/front.html");
                buttonFullScreen.Enabled = false;
                buttonFullScreen.Visible = false;
            }
            else if (isCategory(treeView.SelectedNode))
            {
                buttonFullScreen.Enabled = false;
                buttonFullScreen.Visible = false;
            }
            else if (isAlbum(treeView.SelectedNode))
            {
                String albumName = treeView.SelectedNode.Text;
                // An album opens its folder plus the link stored in Albums, e.g. album Trip with
                // link index.html gives destinationString/Trip/index.html.
                setOrganizerBrowserPage(destinationString + "/" + albumName + "/" + albumNameToStartPage[albumName]);
                buttonFullScreen.Enabled = true;
                buttonFullScreen.Visible = true;
            }
            else if (isPhoto(treeView.SelectedNode))
            {
                String albumName = treeView.SelectedNode.Parent.Text;
                String photoName = treeView.SelectedNode.Text;

                if (radioButtonDisplayThumb.Checked)
                {
                    setOrganizerBrowserPage(destinationString + "/" + albumName + "/thumbs/" + photoName);
                }
                else
                {
                    // Full-size slides carry TT before a four-character extension: pic01.jpg
                    // (length 9) gets TT inserted at index 5, giving pic01TT.jpg.
                    setOrganizerBrowserPage(destinationString + "/" + albumName + "/slides/" + photoName.Insert(photoName.Length - 4, "TT"));
                }
                buttonFullScreen.Enabled = false;
                buttonFullScreen.Visible = false;
            }
        }

        private void setOrganizerBrowserPage(String address)
        {
            try
            {
                // oZero and oEmptyString are fields passed by reference as Navigate's optional
                // arguments; any exception from navigating or refreshing is swallowed.
                axWebBrowser2.Navigate(address, ref oZero, ref oEmptyString, ref oEmptyString, ref oEmptyString);
                axWebBrowser2.Refresh();
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Keeps the two radio buttons exclusive by hand and redisplays the current selection in
        /// the chosen form. Only the handler whose button became checked acts, so unchecking the
        /// other one does not loop back.
        /// </summary>
        private void radioButtonDisplayThumb_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDisplayThumb.Checked)
            {
                this.radioButtonDisplayPhoto.Checked = false;
                this.treeView_AfterSelect(this, null);
            }
        }

        private void radioButtonDisplayPhoto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDisplayPhoto.Checked)
            {
                this.radioButtonDisplayThumb.Checked = false;
                this.treeView_AfterSelect(this, null);
            }
        }

        /// <summary>
        /// Selects the node under the pointer on any button press, so a right-click acts on the
        /// clicked node rather than the earlier selection, then builds the context menu for that
        /// node's level. menuItemRemove, menuItemRename and menuItemGoto are shared items whose
        /// Text is reworded per level; the top node gets an empty menu and a photo gets only Go to.
        /// </summary>
        private void treeView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                TreeNode selectedNode = treeView.GetNodeAt(e.X, e.Y);
                if (selectedNode != null)
                {
                    try
                    {
                        treeView.SelectedNode = selectedNode;
                    }
                    catch (Exception) { }
                }
                if (e.Button == MouseButtons.Right) 
                { 
                    // Levels are tested from the top down because each deeper check walks further
                    // up Parent.
                    if (isTreeTop(selectedNode)) contextMenuTree.MenuItems.Clear();
                    else if (isCategory(selectedNode))
                    { 
                        contextMenuTree.MenuItems.Clear();
                        menuItemRemove.Text = "Remove Category";
                        menuItemRename.Text = "Rename Category";
                        contextMenuTree.MenuItems.Add(menuItemRemove); 
                        contextMenuTree.MenuItems.Add(menuItemRename);
                    }
                    else if (isAlbum(selectedNode))
                    {
                        contextMenuTree.MenuItems.Clear();
                        menuItemRemove.Text = "Remove Album"; 
                        menuItemRename.Text = "Rename Album";
                        menuItemGoto.Text =  "Go to Album Folder";
                        contextMenuTree.MenuItems.Add(menuItemRemove); 
                        contextMenuTree.MenuItems.Add(menuItemRename); 
                        contextMenuTree.MenuItems.Add(menuItemGoto);
                    }
                    else if (isPhoto(selectedNode))
                    { 
                        contextMenuTree.MenuItems.Clear(); 
                        menuItemGoto.Text = "Go to Photo";
                        contextMenuTree.MenuItems.Add(menuItemGoto); 
                    }
                }
            }
            catch (Exception) { }
        }


        private void menuItemGoto_Click(object sender, System.EventArgs e)
        {
            // Tab 4 holds the main browser; an album opens its own folder there and a photo opens
            // its album's slides folder.
            if (isAlbum(treeView.SelectedNode))
            {
                tabs.SelectedIndex = 4;
                setBrowserPage(destinationString + "/" + treeView.SelectedNode.Text);
            }
            else if (isPhoto(treeView.SelectedNode))
            {
                tabs.SelectedIndex = 4;
                setBrowserPage(destinationString + "/" + treeView.SelectedNode.Parent.Text + "/slides");
            }
        }

        private void menuItemRemove_Click(object sender, System.EventArgs e)
        {
            // Removal deletes from disk as well as from the database, recursively: a category
            // takes every album folder listed under it, an album takes only its own folder.
            if (isCategory(treeView.SelectedNode))
            {
                DeleteConfirm delConfirm = new DeleteConfirm();
                delConfirm.setMessage("\r  Are you sure you want to delete this Category and ALL of it's Albums?");
                if (delConfirm.ShowDialog() == DialogResult.Yes) {
                    // Remove From the Database.
                    String catName = treeView.SelectedNode.Text;
                    // Album names are read before the Albums rows are deleted, since afterwards
                    // nothing would record which folders belong to the category.
                    String sql = "SELECT name FROM Albums WHERE category = ?;";
                    DbConn.Open();
                    OleDbCommand oleRemoveCommand = createNewOleCommand(sql);
                    oleRemoveCommand.Parameters.Add(new OleDbParameter("@category", catName));
                    OleDbDataReader reader = oleRemoveCommand.ExecuteReader();
                    oleRemoveCommand.Dispose();
                    // Delete the actual folders and contents of the removed categories albums.
                    while (reader.Read())
                    {
                        DirectoryInfo albumDirRemove = new DirectoryInfo(destinationString + "/" + reader.GetString(0));
                        if (albumDirRemove.Exists) albumDirRemove.Delete(true);
                    }
                    // The reader is closed before further commands run on the same connection.
                    reader.Close();
                    sql = "DELETE FROM Albums WHERE category = ?;";
                    oleRemoveCommand = createNewOleCommand(sql);
                    oleRemoveCommand.Parameters.Add(new OleDbParameter("@category", catName));
                    oleRemoveCommand.ExecuteNonQuery();
                    oleRemoveCommand.Dispose();
                    sql = "DELETE FROM Categories WHERE category = ?;";
                    oleRemoveCommand = createNewOleCommand(sql);
                    oleRemoveCommand.Parameters.Add(new OleDbParameter("@category", catName));
                    oleRemoveCommand.ExecuteNonQuery();
                    oleRemoveCommand.Dispose();
                    DbConn.Close();
                    saveTheTreesState();
                    fillTheTree();
                    loadTheTreesState();
                }

            }
            else if (isAlbum(treeView.SelectedNode))
            {

                DeleteConfirm delConfirm = new DeleteConfirm();
                delConfirm.setMessage("\r  Are you sure you want to delete this Album?");
                if (delConfirm.ShowDialog() == DialogResult.Yes)
                {
                    // Remove From the Database.
                    String albumName = treeView.SelectedNode.Text;
                    String catName = treeView.SelectedNode.Parent.Text;
                    // Matching on name and category together removes only the row behind this
                    // node.
                    String sql = "DELETE FROM Albums WHERE name = ? AND category = ?;";
                    DbConn.Open();
                    OleDbCommand oleRemoveCommand = createNewOleCommand(sql);
                    oleRemoveCommand.Parameters.Add(new OleDbParameter("@name", albumName));
                    oleRemoveCommand.Parameters.Add(new OleDbParameter("@category", catName));
                    oleRemoveCommand.ExecuteNonQuery();
                    oleRemoveCommand.Dispose();
                    DbConn.Close();

                    // Delete the actual folder and contents.
                    DirectoryInfo albumDirRemove = new DirectoryInfo(destinationString + "/" + albumName);
                    if (albumDirRemove.Exists) albumDirRemove.Delete(true);
                    saveTheTreesState();
                    fillTheTree();
                    loadTheTreesState();
                }
            }
        }

        private void menuItemRename_Click(object sender, System.EventArgs e)
        {
            // Renaming a category replaces its Categories row and repoints its Albums rows;
            // renaming an album moves its folder first and touches the database only after the
            // move succeeds.
            if (isCategory(treeView.SelectedNode))
            {
                String currentCat = treeView.SelectedNode.Text;
                AddNewCatagory addNew = new AddNewCatagory("Rename a Category", "New Category Name");
                if (addNew.ShowDialog() == DialogResult.Yes)
                {
                    String newName = addNew.getNewCatagory();
                    // Rename as delete then insert: e.g. Trips to Travel removes the Trips row,
                    // inserts Travel, then moves every album with category Trips to Travel. If the
                    // insert fails, the failure is swallowed and the albums still move to the new
                    // name.
                    String sql = "DELETE FROM Categories WHERE category = ?;";
                    DbConn.Open();
                    OleDbCommand oleNewCommand = createNewOleCommand(sql);
                    oleNewCommand.Parameters.Add(new OleDbParameter("@category", currentCat));
                    oleNewCommand.ExecuteNonQuery();
                    oleNewCommand.Dispose();
                    try
                    {
                        sql = "INSERT INTO Categories VALUES (?);";
                        oleNewCommand = createNewOleCommand(sql);
                        oleNewCommand.Parameters.Add(new OleDbParameter("@category", newName));
                        oleNewCommand.ExecuteNonQuery();
                        oleNewCommand.Dispose();
                    }
                    catch (Exception ) { oleNewCommand.Dispose(); }
                    sql = "UPDATE Albums SET category = ? WHERE category = ?";
                    oleNewCommand = createNewOleCommand(sql);
                    oleNewCommand.Parameters.Add(new OleDbParameter("@newCategory", newName));
                    oleNewCommand.Parameters.Add(new OleDbParameter("@category", currentCat));
                    oleNewCommand.ExecuteNonQuery();
                    oleNewCommand.Dispose();
                    DbConn.Close();
                    saveTheTreesState();
                    fillTheTree();
                    loadTheTreesState();
                }
            }
            else if (isAlbum(treeView.SelectedNode))
            {
                string currentAlbum = treeView.SelectedNode.Text;
                String parentCat = treeView.SelectedNode.Parent.Text;
                AddNewCatagory addNew = new AddNewCatagory("Rename an Album", "New Album Name");
                if (addNew.ShowDialog() == DialogResult.Yes)
                {
                    String newName = addNew.getNewCatagory();
                    DirectoryInfo albumDirToRename = new DirectoryInfo(destinationString + "/" + currentAlbum);
                    // DirectoryInfo.MoveTo throws if a folder with the new name already exists;
                    // the message is shown and the return leaves the database unchanged.
                    try { albumDirToRename.MoveTo(destinationString + "/" + newName); }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The album could not be renamed: " + ex.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Matching name and category updates only this node's row.
                    String sql = "UPDATE Albums SET name = ? WHERE name = ? AND Category = ?";
                    DbConn.Open();
                    OleDbCommand oleNewCommand = createNewOleCommand(sql);
                    oleNewCommand.Parameters.Add(new OleDbParameter("@newName", newName));
                    oleNewCommand.Parameters.Add(new OleDbParameter("@name", currentAlbum));
                    oleNewCommand.Parameters.Add(new OleDbParameter("@category", parentCat));
                    oleNewCommand.ExecuteNonQuery();
                    oleNewCommand.Dispose();
                    DbConn.Close();

                    saveTheTreesState();
                    fillTheTree();
                    loadTheTreesState();
                }
            }
        }

        /// <summary>
        /// Records before a rebuild whether categoryNode was expanded and, keyed by category text,
        /// whether each category node was expanded. A fresh Hashtable each call drops categories
        /// that no longer exist; any failure, such as two categories with equal text colliding in
        /// Add, ends recording early without an error.
        /// </summary>
        private void saveTheTreesState()
        {
            try
            {
                currentState = false;
                expandedCategories = new System.Collections.Hashtable();
                if (categoryNode.IsExpanded) currentState = true;
                System.Windows.Forms.TreeNodeCollection categoryNodes = topNode.Nodes;
                System.Collections.IEnumerator myEnumerator = categoryNodes.GetEnumerator();
                while (myEnumerator.MoveNext())
                    if (((TreeNode)myEnumerator.Current).IsExpanded) expandedCategories.Add(((TreeNode)myEnumerator.Current).Text, true);
                    else expandedCategories.Add(((TreeNode)myEnumerator.Current).Text, false);
            }
            catch (Exception ) {}
        }

        /// <summary>
        /// Reapplies the recorded state to the new nodes by matching category text; stored booleans
        /// turn into True or False through ToString. A category with no entry, such as one just
        /// added, yields a null lookup whose ToString throws, and the per-node catch leaves that
        /// node as built.
        /// </summary>
        private void loadTheTreesState()
        {
            try
            {
                // currentState came from the last category of the previous tree and is applied to
                // the last category of the new one; the loop below then sets each category from
                // its own entry.
                if (currentState) categoryNode.Expand();
                else categoryNode.Collapse();

                TreeNodeCollection categoryNodes = topNode.Nodes;
                System.Collections.IEnumerator myEnumerator = categoryNodes.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    try
                    {
                        if (expandedCategories[((TreeNode)myEnumerator.Current).Text].ToString().Equals("True"))
                            ((TreeNode)myEnumerator.Current).Expand();
                        else
                            ((TreeNode)myEnumerator.Current).Collapse();
                    }
                    catch (Exception ) { }
                }
            }
            catch (Exception ) {} 
        }

        /// <summary>
        /// Inserts the typed name into Categories; a failed insert is swallowed, yet the tree is
        /// still rebuilt, and DbConn is closed outside the try so it is closed either way.
        /// </summary>
        private void buttonAddCategory_Click(object sender, System.EventArgs e)
        {
            AddNewCatagory addNew = new AddNewCatagory("Add a New Category", "New Category Name");
            if (addNew.ShowDialog() == DialogResult.Yes)
            {
                String sql = "INSERT INTO Categories VALUES (?);";
                try
                {
                    DbConn.Open();
                    OleDbCommand oleNewCommand = createNewOleCommand(sql);
                    oleNewCommand.Parameters.Add(new OleDbParameter("@category", addNew.getNewCatagory()));
                    oleNewCommand.ExecuteNonQuery();
                    oleNewCommand.Dispose();
                }
                catch (Exception ) { }
                DbConn.Close();
                saveTheTreesState();
                fillTheTree();
                loadTheTreesState();
            }
        }

        private void buttonToggleAll_Click(object sender, System.EventArgs e)
        {
            // toggleAll holds the action for the next click: true expands everything, false
            // collapses everything, and it flips each time.
            if (toggleAll) treeView.ExpandAll();
            else treeView.CollapseAll();
            toggleAll = !toggleAll;
        }

        private void buttonToggleCats_Click(object sender, System.EventArgs e)
        {
            // Same alternation for category nodes only; collapsing a category hides its albums
            // without changing their own expansion.
            IEnumerator myEnumerator = topNode.Nodes.GetEnumerator();
            while (myEnumerator.MoveNext())
                if (toggleCategories) ((TreeNode)myEnumerator.Current).Expand();
                else ((TreeNode)myEnumerator.Current).Collapse();
            toggleCategories = !toggleCategories;
        }
        #endregion THUMB TACK ORGANIZER CODE

        private void treeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Only album nodes can be dragged; the album and its category are kept in fields for
            // treeView_DragDrop. SelectedNode is the dragged node because treeView_MouseDown
            // selects the node under the pointer on press.
            if (isAlbum(treeView.SelectedNode))
            {
                albumBeingDragged = treeView.SelectedNode.Text;
                sourceCategory = treeView.SelectedNode.Parent.Text;
                try
                {
                   treeView.DoDragDrop(treeView.SelectedNode.Text, DragDropEffects.Move);
                }
                catch (Exception) { }
             }
        }

        private void treeView_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Get the Treeview's current to allow or denye the drop.
            try 
            {
                // Converts the screen cursor position to tree coordinates to find the node below
                // it. Only nodes whose parent is the top node, that is categories, accept the
                // drop, and each such hover overwrites destinationCategory, so the drop uses the
                // last category hovered.
                TreeNode targetNode = treeView.GetNodeAt(treeView.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));
                if (targetNode.Parent.Text.Equals(currentCollection))
                {
                     e.Effect = DragDropEffects.Move;
                     destinationCategory = targetNode.Text;
                }
                else 
                    e.Effect = DragDropEffects.None;
                
            }
            catch (Exception) { }
        }

        private void treeView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Dropping on the album's own category does nothing; otherwise its Albums row is moved
            // to the hovered category, with parameters in placeholder order: new category, old
            // category, album name. A database failure is swallowed and the tree is left
            // unrebuilt.
            if (!sourceCategory.Equals(destinationCategory))
            {
                String sql = "UPDATE Albums SET ";
                sql += "category = ?";
                sql += " WHERE category = ? AND name = ?";
                // Closed first in case it is still open, since Open below throws on an open
                // connection.
                try { DbConn.Close(); }
                catch (Exception ) { }

                try
                {
                    DbConn.Open();
                    OleDbCommand oleDragCommand = createNewOleCommand(sql);
                    // Concatenating with "" turns a null field into an empty string parameter.
                    oleDragCommand.Parameters.Add(new OleDbParameter("@newCategory", "" + destinationCategory));
                    oleDragCommand.Parameters.Add(new OleDbParameter("@category", sourceCategory));
                    oleDragCommand.Parameters.Add(new OleDbParameter("@name", "" + albumBeingDragged));
                    oleDragCommand.ExecuteScalar();
                    oleDragCommand.Dispose();
                    DbConn.Close();
                    saveTheTreesState();
                    fillTheTree();
                    loadTheTreesState();
                }
                catch (Exception) { }
            }
        }

        private void buttonFullScreen_Click(object sender, System.EventArgs e)
        {
            // The button is enabled only while an album is selected, so the text is an album name
            // and a key of albumNameToStartPage; the album opens in the main browser instead of
            // the organizer's.
            string albumName =  treeView.SelectedNode.Text;
            setBrowserPage(destinationString + "/" + albumName + "/" + albumNameToStartPage[albumName]);
            // Go to the main browser window for a full screen view of album.
            tabs.SelectedIndex = 4;
        }

        private void treeView_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Redraws folder icons across the whole tree after any expand, not only for the
            // expanded node: categories get 2 when open and 1 when closed, albums 4 and 3. Photo
            // nodes keep index 5.
            IEnumerator Enumerator = topNode.Nodes.GetEnumerator();
            while (Enumerator.MoveNext())
            {
                TreeNode oneNode = (TreeNode)Enumerator.Current;
                if (oneNode.IsExpanded)
                {
                    oneNode.ImageIndex = 2;
                    oneNode.SelectedImageIndex = 2;
                }
                else
                {
                    oneNode.ImageIndex = 1;
                    oneNode.SelectedImageIndex = 1;
                }

                IEnumerator innerEnumerator = oneNode.Nodes.GetEnumerator();
                while (innerEnumerator.MoveNext())
                {
                    TreeNode innerNode = (TreeNode)innerEnumerator.Current;
                    if (innerNode.IsExpanded)
                    {
                        innerNode.ImageIndex = 4;
                        innerNode.SelectedImageIndex = 4;
                    }
                    else
                    {
                        innerNode.ImageIndex = 3;
                        innerNode.SelectedImageIndex = 3;
                    }

                }
            }
        }
    }
}
