/*
 * Turns a RichTextBox into an SQL editor that rebuilds its whole content as RTF on every text
 * change, colouring each token by the first highlight descriptor that matches it, then putting the
 * caret and scroll position back. OnTextChanged saves the previous snapshot for undo, sets
 * mParsing and locks window painting; UpdateTextColor is the method that clears both, so the two
 * always run as a pair. WndProc intercepts keys to drive a separate AutoCompleteForm list
 * (Ctrl+Space, the arrows, Enter, Space, Escape) and sends Ctrl+Z and Ctrl+Y to this class's own
 * snapshot history instead of the native one. AddKeywords builds the separators and descriptors
 * from colorize flags and colours that are static, so every open editor shares them. The key-up
 * and mouse-up handlers send the caret's row and column to the selected query tab page and add an
 * asterisk to its title after an edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Collections;
using System.ComponentModel;
using SQLCommander.Classes;
namespace SQLCommander.EditorControls
{
    public partial class SQLSyntaxTextBox : RichTextBox
    {
        /// <summary>
        /// Needs the main form both for its colour settings and, later, for the selected tab page
        /// that receives the caret position and the unsaved mark.
        /// </summary>
        public SQLSyntaxTextBox(FrmMain p_FMain)
        {
            fMain = p_FMain;
            // The fields assigned here are static, so each new editor overwrites the colouring
            // settings that every open editor reads.
            mColorizeNumbers = p_FMain.ColorizeNumbers;
            mColorizeKeywords = p_FMain.ColorizeKeywords;
            mColorizeKeywordsOther = p_FMain.ColorizeKeywordsOther;
            mColorizeDatatypes = p_FMain.ColorizeDatatypes;
            mColorizeComments = p_FMain.ColorizeComments;
            mColorizeStrings = p_FMain.ColorizeStrings;
            mNumbersColor = p_FMain.NumbersColor;
            mKeywordsColor = p_FMain.KeywordsColor;
            mKeywordsOtherColor  = p_FMain.KeywordsOtherColor;
            mDatatypesColor = p_FMain.DatatypesColor;
            mCommentsColor = p_FMain.CommentsColor;
            mStringColor = p_FMain.StringsColor;
            // Must come after the settings are copied, because AddKeywords reads the flags and
            // colours to decide which descriptors exist and what colour each gets.
            AddKeywords();

            // Both handlers refresh the row and column after a key or click has been processed;
            // the key handler also marks the tab as unsaved.
            KeyUp += new KeyEventHandler(SyntaxRichTextBox_KeyUp);
            MouseUp += new MouseEventHandler(SyntaxRichTextBox_MouseUp);
            // UpdateTextColor writes this font as entry 0 of the RTF font table and its size in
            // half points: 9.75 is truncated to 9 and emitted as \fs18. SetAutoCompleteLocation
            // also uses the size to place the list 21 pixels (9.75 * 2 + 2, truncated) below the
            // caret.
            Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
        }

        #region Properties
        /// <summary>
        /// When false, UpdateTextColor upper-cases each descriptor token before comparing it with a
        /// token from the text; when true, tokens are compared exactly as stored. Nothing is
        /// recoloured until the next text change runs UpdateTextColor.
        /// </summary>
        [Category("Behavior")]
        public bool CaseSensitive
        {
            set
            {
                mCaseSesitive = value;
            }

            get
            {
                return mCaseSesitive;
            }
        }

        /// <summary>
        /// When true, SetAutoCompleteItems passes the upper-cased word at the caret to the list's
        /// UpdateView, and each edit refills and moves the open list. When false, an empty word is
        /// passed and edits only change which item is selected.
        /// </summary>
        [Category("Behavior")]
        public bool FilterAutoComplete
        {
            get
            {
                return mFilterAutoComplete;
            }

            set
            {
                mFilterAutoComplete = value;
            }
        }

        /// <summary>
        /// Unlike the other colorize flags, this one is read directly by UpdateTextColor on each
        /// pass, so it takes effect at the next text change without a rebuild. The backing field is
        /// static, so setting it on one editor changes number colouring in all of them.
        /// </summary>
        [Category("Behavior")]
        public bool ColorizeNumbers
        {
            set
            {
                mColorizeNumbers = value;
            }
        
            get
            {
                return mColorizeNumbers;
            }
        }
       
        /// <summary>
        /// The flag only decides which descriptors AddKeywords creates. Setting it does not call
        /// AddKeywords, so the change shows only after a later rebuild, for example when one of the
        /// colour properties is set.
        /// </summary>
        [Category("Behavior")]
        public bool ColorizeKeywords
        {
            set
            {
                mColorizeKeywords = value;
            }
            get
            {
                return mColorizeKeywords;
            }
        }

        /// <summary>
        /// Governs the small second keyword group (not, null, yes, no) that AddKeywords adds last
        /// with its own colour; like the other descriptor flags it needs an AddKeywords call to
        /// take effect.
        /// </summary>
        [Category("Behavior")]
        public bool ColorizeKeywordsOther
        {
            set
            {
                mColorizeKeywordsOther = value;
            }
            get
            {
                return mColorizeKeywordsOther;
            }
        }

        /// <summary>
        /// Datatype descriptors are added after the main keywords, so a word present in both lists,
        /// such as bigint or decimal, takes the keyword colour whenever keywords are enabled,
        /// because UpdateTextColor stops at the first descriptor that matches.
        /// </summary>
        [Category("Behavior")]
        public bool ColorizeDatatypes
        {
            set
            {
                mColorizeDatatypes = value;
            }
            get
            {
                return mColorizeDatatypes;
            }
        }

        [Category("Behavior")]
        public bool ColorizeComments
        {
            set
            {
                mColorizeComments = value;
            }
            get
            {
                return mColorizeComments;
            }
        }

        /// <summary>
        /// Controls the single quote descriptor, which colours from an opening quote to the next
        /// quote, across lines if needed.
        /// </summary>
        [Category("Behavior")]
        public bool ColorizeStrings
        {
            set
            {
                mColorizeStrings = value;
            }
            get
            {
                return mColorizeStrings;
            }
        }

        /// <summary>
        /// The setter does not rebuild descriptors because numbers have none: UpdateTextColor puts
        /// this colour in the RTF colour table itself, as entry 3 after foreground and background,
        /// and SetNumberSettings selects it.
        /// </summary>
        [Category("Behavior")]
        public Color NumbersColor
        {
            set
            {
                mNumbersColor = value;
            }
            get
            {
                return mNumbersColor;
            }
        }

        /// <summary>
        /// The setter calls AddKeywords so the descriptors carry the new colour; text already on
        /// screen keeps its old colours until the next text change runs UpdateTextColor. The field
        /// is static, so every editor's next rebuild uses this colour.
        /// </summary>
        [Category("Behavior")]
        public Color KeywordsColor
        {
            set
            {
                mKeywordsColor = value;
                AddKeywords();
            }
            get
            {
                return mKeywordsColor;
            }
        }

        /// <summary>
        /// Rebuilds the descriptors so the not/null/yes/no group gets the new colour on the next
        /// recolour.
        /// </summary>
        [Category("Behavior")]
        public Color KeywordsOtherColor
        {
            set
            {
                mKeywordsOtherColor = value;
                AddKeywords();
            }
            get
            {
                return mKeywordsOtherColor;
            }
        }

        /// <summary>
        /// Rebuilds the descriptors so the datatype entries get the new colour; words that are also
        /// keywords still show the keyword colour while keywords are on.
        /// </summary>
        [Category("Behavior")]
        public Color DatatypesColor
        {
            set
            {
                mDatatypesColor = value;
                AddKeywords();
            }
            get
            {
                return mDatatypesColor;
            }
        }

        /// <summary>
        /// Rebuilds the descriptors so the three comment styles get the new colour.
        /// </summary>
        [Category("Behavior")]
        public Color CommentsColor
        {
            set
            {
                mCommentsColor = value;
                AddKeywords();
            }
            get
            {
                return mCommentsColor;
            }
        }

        /// <summary>
        /// Rebuilds the descriptors so the quoted-string descriptor gets the new colour.
        /// </summary>
        [Category("Behavior")]
        public Color StringColor
        {
            set
            {
                mStringColor = value;
                AddKeywords();
            }
            get
            {
                return mStringColor;
            }
        }
        #endregion

        #region Fields and properties Of SyntaxRichTextBox

        /// <summary>
        /// Characters that split text into tokens: the colouring pass copies them one at a time
        /// with no formatting change, and the completion helpers use them to find where the word at
        /// the caret begins and ends.
        /// </summary>
        public SeperaratorCollection Seperators { get { return mSeperators; } }
        /// <summary>
        /// Ordered list of what to colour and how. Order matters because UpdateTextColor uses the
        /// first descriptor that matches a token, and CompleteWord searches it for completion
        /// candidates.
        /// </summary>
        public HighLightDescriptorCollection HighlightDescriptors { get { return mHighlightDescriptors; } }

        SeperaratorCollection mSeperators = new SeperaratorCollection();
        HighLightDescriptorCollection mHighlightDescriptors = new HighLightDescriptorCollection();

        /// <summary>
        /// Starts true, so the completion list is filtered by the typed word unless a caller turns
        /// it off.
        /// </summary>
        bool mFilterAutoComplete = true;
        /// <summary>
        /// Reused on every key or mouse release to hold the 1-based row and column and the start
        /// index of the current line before they go to the tab page.
        /// </summary>
        TextBoxCurPos cursorPos = new TextBoxCurPos();
        /// <summary>
        /// Created with the control and shown or hidden by switching Visible, never recreated; its
        /// Items, SelectedIndex and bounds carry the completion state from one keystroke to the
        /// next.
        /// </summary>
        AutoCompleteForm mAutoCompleteForm = new AutoCompleteForm();

        //highlite
        static bool mColorizeNumbers;
        /// <summary>
        /// The colorize flags are static: every editor instance reads and writes the same values,
        /// and each new editor's constructor overwrites them from the main form's settings.
        /// </summary>
        static bool mColorizeKeywords;
        static bool mColorizeKeywordsOther;
        static bool mColorizeDatatypes;
        static bool mColorizeComments;
        static bool mColorizeStrings;


        /// <summary>
        /// Per instance, unlike the colour settings; it defaults to false, so descriptor tokens are
        /// upper-cased for comparison unless this is enabled.
        /// </summary>
        bool mCaseSesitive;

        /// <summary>
        /// Static like the flags, so a colour set through one editor applies to all editors once
        /// they rebuild descriptors or recolour.
        /// </summary>
        static Color mNumbersColor;
        static Color mKeywordsColor;
        static Color mKeywordsOtherColor;
        static Color mDatatypesColor;
        static Color mCommentsColor;
        static Color mStringColor;

        /// <summary>
        /// True while the completion list is visible; WndProc checks it to decide whether Enter,
        /// Space, Escape and the arrow keys go to the list instead of the text.
        /// </summary>
        bool mAutoCompleteShown;
        /// <summary>
        /// Set by OnTextChanged and cleared only near the end of UpdateTextColor. While it is set,
        /// further text-change events, WM_PAINT messages and vertical scroll notifications are
        /// dropped, which keeps the Rtf assignment from starting another pass and the box from
        /// drawing half-built content.
        /// </summary>
        bool mParsing;
        /// <summary>
        /// Raised only inside ShowAutoComplete so that losing focus while the list appears does not
        /// hide the list again at once.
        /// </summary>
        bool mIgnoreLostFocus;


        #endregion


        /// <summary>
        /// Main form used to reach the selected tab page and its title; CalculateAndSetCurPos and
        /// the key-up handler both need it to be set.
        /// </summary>
        FrmMain fMain;
        #region Undo / Redo

        /// <summary>
        /// Immutable snapshot of the whole text plus caret index and scroll offset. Because it
        /// holds the full text rather than a difference, Undo and Redo restore a step simply by
        /// assigning Text back.
        /// </summary>
        class UndoRedoInfo
        {
            /// <summary>
            /// Create a new instance of UndoRedoInfo.
            /// </summary>
            /// <param name="text">The text of box</param>
            /// <param name="scrollPos">Scroll caret position.</param>
            /// <param name="cursorLoc">Selection point.</param>
            public UndoRedoInfo(String text, WinAPI.POINT scrollPos, int cursorLoc)
            {
                Text = text;
                ScrollPos = scrollPos;
                CursorLocation = cursorLoc;
            }

            /// <summary>
            /// Scroll offset read with EM_GETSCROLLPOS, so restoring it puts the view back where it
            /// was instead of wherever the caret happens to scroll it.
            /// </summary>
            public readonly WinAPI.POINT ScrollPos;
            public readonly int CursorLocation;
            public readonly String Text;
        }

        /// <summary>
        /// Undo history with the newest snapshot at index 0; LimitUndo trims from the far end, so
        /// the oldest steps go first.
        /// </summary>
        ArrayList mUndoList = new ArrayList();
        /// <summary>
        /// Redo snapshots pushed by Undo; any ordinary edit clears it, so redo works only straight
        /// after one or more undos.
        /// </summary>
        Stack mRedoStack = new Stack();
        /// <summary>
        /// Snapshot of the state after the last recorded change. On the next change this, not the
        /// new text, goes into the undo list, which is how undo returns to the previous content. It
        /// starts empty, so the first change, including text set by a program, can be undone back
        /// to an empty box.
        /// </summary>
        UndoRedoInfo mLastInfo = new UndoRedoInfo("", new WinAPI.POINT(), 0);

        /// <summary>
        /// Set while Undo or Redo assigns Text, so OnTextChanged still recolours the restored text
        /// but records no new step and leaves the redo stack alone.
        /// </summary>
        bool mIsUndo;
        /// <summary>
        /// Set by the key-up handler once it has added the asterisk to the tab title; while it is
        /// true the handler skips that check. It is a public field, so code outside this class can
        /// read and clear it.
        /// </summary>
        public bool NotSavedIsMarked;
        /// <summary>
        /// Default depth of 50 steps; LimitUndo applies it after every insert into the undo list.
        /// </summary>
        int mMaxUndoRedoSteps = 50;

        /// <summary>
        /// The maximum number of undo/redo steps.
        /// </summary>
        [Category("Behavior")]
        public int MaxUndoRedoSteps
        {
            // A new value does not trim the list at once; it is applied on the next edit or redo.
            // The value has to be zero or more, because LimitUndo uses it as an index for
            // RemoveAt.
            get { return mMaxUndoRedoSteps; }
            set { mMaxUndoRedoSteps = value; }
        }

        #endregion
        /// <summary>
        /// Runs on every change of the text, including changes made by code and by Undo and Redo.
        /// The mParsing flag and the painting lock set here are both released in UpdateTextColor,
        /// so every path from this point must reach that call.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            //Stop redrawing:
            if (mParsing) return;
            // Set before anything else so that the Rtf assignment inside UpdateTextColor, which
            // raises this event again, returns at the guard above.
            mParsing = true;

            // Freezes painting of this window for the whole rebuild; UpdateTextColor releases it
            // with a zero handle.
            WinAPI.LockWindowUpdate(Handle);
            // Call base OnTextChanged
            base.OnTextChanged(e);

            //Undo / Redo Stuff
            if (!mIsUndo)
            {
                // A fresh edit makes every redo step meaningless.
                mRedoStack.Clear();
                // Saves the state before this edit. Example: the box holds 'SELEC' and the user
                // types 'T'; mLastInfo still holds 'SELEC', which goes to the front of the undo
                // list, and mLastInfo then becomes 'SELECT'.
                mUndoList.Insert(0, mLastInfo);
                LimitUndo();

                // SelectionStart is read after the edit, so the snapshot's caret is where the user
                // is typing now.
                mLastInfo = new UndoRedoInfo(Text, GetScrollPos(), SelectionStart);
            }

            //Update the text color. :)
            UpdateTextColor();
        }

        /// <summary>
        /// Override OnVScroll when parsing to avoid screen flicker.
        /// </summary>
        protected override void OnVScroll(EventArgs e)
        {
            // Scroll notifications raised while the content is being replaced are ignored until
            // mParsing is cleared.
            if (mParsing) return;
            base.OnVScroll(e);
        }

        /// <summary>
        /// Override OnMouseDown to hide AutoComplete pane when clicking.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Hidden before the base handler runs, so a click that moves the caret does not leave
            // suggestions for the old word on screen.
            HideAutoCompleteForm();
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Override WndProc to handle the AutoComplete, undo and redo keys
        /// before the control gets them.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // A branch that returns keeps the message from RichTextBox; a branch that breaks falls
            // through to base.WndProc at the end.
            switch (m.Msg)
            {
                // Dropping paint messages while mParsing is set keeps half-built content from
                // being drawn.
                case WinAPI.WM_PAINT:
                    if (mParsing) return;
                    break;

                // While the list is shown, the switch below is the whole body of this if, so the
                // Ctrl shortcuts in the else-if chain are checked only while the list is hidden.
                // Keys not listed in the switch still reach the text box while the list is open.
                case WinAPI.WM_KEYDOWN:
                    if (mAutoCompleteShown)
                        switch ((Keys)m.WParam)
                        {
                            // Enter and Space take the highlighted item; the key is consumed even
                            // when nothing is selected and AcceptAutoCompleteItem returns false.
                            case Keys.Enter:
                            case Keys.Space:
                                AcceptAutoCompleteItem();
                                return;

                            case Keys.Escape:
                                HideAutoCompleteForm();
                                return;

                            // Moves down and wraps: with 5 items, index 4 becomes (4 + 1) % 5 = 0.
                            // An empty list ignores the key.
                            case Keys.Down:
                                if (mAutoCompleteForm.Items.Count > 0)
                                    mAutoCompleteForm.SelectedIndex =
                                        (mAutoCompleteForm.SelectedIndex + 1) % mAutoCompleteForm.Items.Count;
                                return;

                            // Moves up and wraps: index 0, or -1 when nothing is selected, becomes
                            // Count - 1; otherwise the index drops by one.
                            case Keys.Up:
                                if (mAutoCompleteForm.Items.Count > 0)
                                {
                                    if (mAutoCompleteForm.SelectedIndex < 1)
                                        mAutoCompleteForm.SelectedIndex = mAutoCompleteForm.Items.Count - 1;
                                    else
                                        mAutoCompleteForm.SelectedIndex--;
                                }
                                return;
                        }
                        //User pressed Control+Space to show the autocomplete form.
                    else if (((int)m.WParam == (int)Keys.Space) && ((WinAPI.GetKeyState((int)Keys.ControlKey) & 0x80) != 0))
                    {
                        // GetKeyState sets bit 0x80 while a key is down, so each test here means
                        // Ctrl is held. This branch does not return: the key-down still reaches
                        // the base control, and the WM_CHAR for Ctrl+Space is dropped below so no
                        // space is typed.
                        CompleteWord();
                    }
                    else if (((int)m.WParam == (int)Keys.Z) && ((WinAPI.GetKeyState((int)Keys.ControlKey) & 0x80) != 0))
                    {
                        // Returns before base.WndProc so the control's own undo buffer never runs;
                        // the snapshot history in this class is used instead.
                        Undo();
                        return;
                    }
                    else if (((int)m.WParam == (int)Keys.Y) && ((WinAPI.GetKeyState((int)Keys.ControlKey) & 0x80) != 0))
                    {
                        // Returns before the base control for the same reason as Ctrl+Z, so redo
                        // always comes from mRedoStack.
                        Redo();
                        return;
                    }

                    break;

                // Characters arrive in WM_CHAR separately from WM_KEYDOWN, so keys handled above
                // also have to be filtered here.
                case 0x0102: //WM_CHAR
                    switch ((Keys)m.WParam)
                    {
                        case Keys.Enter:
                            //Don't let enter reach richtextbox
                            if (mAutoCompleteShown)
                                return;
                            break;

                        // Ctrl+Space was already taken as a completion request on key-down;
                        // dropping its character keeps a space from being inserted.
                        case Keys.Space:
                            if ((WinAPI.GetKeyState((int)Keys.ControlKey) & 0x80) != 0) // Ctrl+Space
                                return;
                            break;
                    }
                    break;

                default:
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Override OnLostFocus to hide the autocomplete window
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            // ShowAutoComplete raises mIgnoreLostFocus while it shows the list, so focus moving
            // briefly to the list does not hide it.
            if (!mIgnoreLostFocus)
                HideAutoCompleteForm();
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Indicates if the undo operation can be performed.
        /// </summary>
        public bool CanUndo { get { return mUndoList.Count > 0; } }

        /// <summary>
        /// Indicates if the redo operation can be performed.
        /// </summary>
        public bool CanRedo { get { return mRedoStack.Count > 0; } }

        /// <summary>
        /// Limits the number of undo/redo steps according to MaxUndoRedoSteps.
        /// </summary>
        void LimitUndo()
        {
            // The newest entry is at index 0, so removing at index MaxUndoRedoSteps drops the
            // oldest surplus one. Example: a limit of 50 with 51 entries removes index 50, leaving
            // 50. With a limit of 0 the entries are removed from the front one by one until the
            // list is empty.
            while (mUndoList.Count > mMaxUndoRedoSteps)
                mUndoList.RemoveAt(mMaxUndoRedoSteps);
        }

        /// <summary>
        /// Performs the undo operation.
        /// </summary>
        public void Undo()
        {
            // Does nothing when the undo list is empty.
            if (!CanUndo) return;
            // Setting Text below raises OnTextChanged, which still recolours but, because of this
            // flag, records no new step.
            mIsUndo = true;
            // The current state goes onto the redo stack first, so Redo can return to it.
            mRedoStack.Push(new UndoRedoInfo(Text, GetScrollPos(), SelectionStart));
            UndoRedoInfo redoInfo = (UndoRedoInfo)mUndoList[0];
            mUndoList.RemoveAt(0);
            // Assigning Text resets the caret and scroll, so both are restored from the snapshot
            // straight after.
            Text = redoInfo.Text;
            SelectionStart = redoInfo.CursorLocation;
            SetScrollPos(redoInfo.ScrollPos);
            // The restored snapshot becomes the reference state, so the next ordinary edit pushes
            // it back onto the undo list.
            mLastInfo = redoInfo;
            mIsUndo = false;
        }

        /// <summary>
        /// Performs the redo operation.
        /// </summary>
        public void Redo()
        {
            if (!CanRedo) return;
            mIsUndo = true;

            // Mirrors Undo: the current state goes to the front of the undo list and is trimmed to
            // the limit before the redo snapshot is applied.
            mUndoList.Insert(0, new UndoRedoInfo(Text, GetScrollPos(), SelectionStart));
            LimitUndo();

            UndoRedoInfo redoInfo = (UndoRedoInfo)mRedoStack.Pop();
            Text = redoInfo.Text;
            SelectionStart = redoInfo.CursorLocation;
            SetScrollPos(redoInfo.ScrollPos);
            mLastInfo = redoInfo;

            mIsUndo = false;
        }

        /// <summary>
        /// Ctrl+Space behavior
        /// 
        /// Check to see if there is a token in the currently selected area, if so then
        /// find the best matching token and insert it.
        /// </summary>
        void CompleteWord()
        {
            //Get the string to search upon
            int wordStartLocation = 0, wordEndLocation;
            // Copy of the caret index that the backward scan below moves towards the start of the
            // text.
            int selectionStart = SelectionStart;

            //Get the word start location
            if (SelectionStart != 0)
            {
                // Steps back one character at a time from the caret and tests each character
                // against every separator; when a test passes, the index is stored in
                // wordStartLocation, which also ends the while loop. If no test passes, the scan
                // stops at index 0.
                while (wordStartLocation != selectionStart)
                {
                    selectionStart--;
                    for (int i = 0; i < mSeperators.Count; i++)
                    {
                        if (string.Compare(mSeperators.GetAsCharArray()[i].ToString(),
                            Text.Substring(selectionStart, 1)) > 0)
                        {
                            wordStartLocation = selectionStart;
                            break; //from the for
                        }
                    }
                }
            }

            //Get the word end location
            wordEndLocation = Text.IndexOfAny(mSeperators.GetAsCharArray(), SelectionStart);

            // A non-zero start is the index of the separator itself, so one is added to begin at
            // the first letter of the word; a start of 0 means the word begins the text.
            if (wordStartLocation > 0)
                wordStartLocation += 1;

            // No separator after the caret means the word runs to the end of the text. Example: in
            // 'sel from' with the caret after 'sel' (index 3), IndexOfAny finds the space at 3, so
            // the word ends there.
            if (wordEndLocation == -1)
                wordEndLocation = Text.Length;

            // Upper-cased so the prefix test below can compare it with upper-cased descriptor
            // tokens.
            string replaceWord = Text.Substring(wordStartLocation, (wordEndLocation - wordStartLocation)).ToUpper();

            //Search for a probable descriptor
            string candidate = null;
            // Counts descriptor tokens that begin with the word; the first becomes the candidate,
            // and counting stops after three because the code below only tells one match from
            // several.
            byte probableMatches = 0;
            if (replaceWord != "" && replaceWord != null)
                foreach (HighlightDescriptor n in mHighlightDescriptors)
                {
                    // Only descriptors allowed for completion count. Example: 'PROC' matches
                    // 'proc' and then 'procedure', so the second match opens the list instead of
                    // inserting a word.
                    if (n.UseForAutoComplete && n.Token.ToUpper().StartsWith(replaceWord))
                    {
                        if (probableMatches > 0)
                        {
                            ShowAutoComplete();
                        }

                        else
                            candidate = n.Token;
                        probableMatches++;

                        if (probableMatches > 2)
                            break; //from the foreach
                    }
                }

            // No match, or an empty word, opens the completion list instead of inserting anything.
            if (candidate == null)
            {
                ShowAutoComplete();
                return;
            }
            // Exactly one match: the word is replaced in place by the candidate plus a space, in
            // the case the descriptor stores. Example: 'sel' with only 'select' matching becomes
            // 'select '.
            if (probableMatches < 2)
            {
                // Painting is frozen so the selection change and the replacement are not drawn
                // separately; the Invalidate afterwards repaints once.
                WinAPI.LockWindowUpdate(Handle);//Stop paint
                SelectionStart = wordStartLocation;
                SelectionLength = wordEndLocation - wordStartLocation;
                SelectedText = candidate + " ";
                SelectionStart += SelectionLength;
                SelectionLength = 0;
                WinAPI.LockWindowUpdate((IntPtr)0);//Continue paint
                Invalidate();
            }

        }

        /// <summary>
        /// Accept the currently selectd AutoComplete item.
        /// </summary>
        bool AcceptAutoCompleteItem()
        {
            // Returns false and edits nothing when no item is selected; WndProc still consumes the
            // key.
            if (mAutoCompleteForm.SelectedItemText == null)
                return false;
            int wordStartLocation = 0, wordEndLocation;
            int selectionStart = SelectionStart;

            //Get the word start location
            if (SelectionStart != 0)
            {
                // Same word boundary search as CompleteWord, so the span that is replaced is the
                // same word that was used to fill the list.
                while (wordStartLocation != selectionStart)
                {
                    selectionStart--;
                    for (int i = 0; i < mSeperators.Count; i++)
                    {
                        if (string.Compare(mSeperators.GetAsCharArray()[i].ToString(),
                            Text.Substring(selectionStart, 1)) > 0)
                        {
                            wordStartLocation = selectionStart;
                            break; //from the for
                        }
                    }
                }
            }

            //Get the word end location
            wordEndLocation = Text.IndexOfAny(mSeperators.GetAsCharArray(), SelectionStart);

            if (wordStartLocation > 0)
                wordStartLocation += 1;

            if (wordEndLocation == -1)
                wordEndLocation = Text.Length;

            WinAPI.LockWindowUpdate(Handle);//Stop paint
            SelectionStart = wordStartLocation;
            SelectionLength = wordEndLocation - wordStartLocation;
            // The chosen item replaces the partial word and a space follows it, as in
            // CompleteWord's single-match insert.
            SelectedText = mAutoCompleteForm.SelectedItemText + " ";
            SelectionStart += SelectionLength;
            SelectionLength = 0;
            WinAPI.LockWindowUpdate((IntPtr)0);//Continue paint
            Invalidate();
            // The insert raises OnTextChanged while the list is still marked shown, so
            // UpdateTextColor refreshes the list once before it is hidden here.
            HideAutoCompleteForm();
            return true;
        }

        /// <summary>
        /// Sets the most appropriate AutoComplete item according the current selection
        /// </summary>
        void SetBestSelectedAutoCompleteItem()
        {
            int wordStartLocation = 0, wordEndLocation;
            int selectionStart = SelectionStart;

            //Get the word start location
            if (SelectionStart != 0)
            {
                while (wordStartLocation != selectionStart)
                {
                    selectionStart--;
                    for (int i = 0; i < mSeperators.Count; i++)
                    {
                        if (string.Compare(mSeperators.GetAsCharArray()[i].ToString(),
                            Text.Substring(selectionStart, 1)) > 0)
                        {
                            wordStartLocation = selectionStart;
                            break; //from the for
                        }
                    }
                }
            }

            //Get the word end location
            wordEndLocation = Text.IndexOfAny(mSeperators.GetAsCharArray(), SelectionStart);

            if (wordStartLocation > 0)
                wordStartLocation += 1;

            if (wordEndLocation == -1)
                wordEndLocation = Text.Length;

            // Word at the caret, upper-cased, found the same way as in CompleteWord.
            string replaceWord = Text.Substring(wordStartLocation, (wordEndLocation - wordStartLocation)).ToUpper();

            //Don't search if this item is already displayed
            if (mAutoCompleteForm.SelectedItemText != null &&
                mAutoCompleteForm.SelectedItemText.ToUpper().StartsWith(replaceWord))
                return;

            //Search & Select the most appropriate item
            int maxMatchIndex = -1;
            string currentCandidate = null;
            bool isCandidate;
            // Scores each item by how far it agrees with the word, ignoring case; an item that
            // agrees over the whole shorter length scores that length and replaces a lower-scoring
            // candidate. Example: word 'SEL' and item 'select' compare 3 characters, all equal, so
            // the score is 3.
            foreach (string target in mAutoCompleteForm.Items)
            {
                isCandidate = true;
                for (int i = 0; i < Math.Min(target.Length, replaceWord.Length); i++)
                {
                    if (char.ToUpper(target[i]) != char.ToUpper(replaceWord[i]))
                    {
                        isCandidate = false;
                        if (i - 1 > maxMatchIndex)
                        {
                            maxMatchIndex = i;
                            currentCandidate = target;
                            break; //from the for
                        }
                    }
                }

                // Strictly greater, so among items with the same score the earliest in the list is
                // kept.
                if (isCandidate && (Math.Min(target.Length, replaceWord.Length) > maxMatchIndex))
                {
                    maxMatchIndex = Math.Min(target.Length, replaceWord.Length);
                    currentCandidate = target;
                }
            }

            // Nothing changes when no item scored; otherwise the candidate is selected by looking
            // its text up in Items.
            if (currentCandidate != null)
                mAutoCompleteForm.SelectedIndex = mAutoCompleteForm.Items.IndexOf(currentCandidate);
        }

        /// <summary>
        /// Set the AutoComplete items to given descriptors.
        /// </summary>
        void SetAutoCompleteItems()
        {
            // Stays empty when filtering is off, so UpdateView gets no filter word.
            string replaceWord = "";
            if (mFilterAutoComplete)
            {
                //Get the string to search upon
                int wordStartLocation = 0, wordEndLocation;
                int selectionStart = SelectionStart;

                //Get the word start location
                if (SelectionStart != 0)
                {
                    while (wordStartLocation != selectionStart)
                    {
                        selectionStart--;
                        for (int i = 0; i < mSeperators.Count; i++)
                        {
                            if (string.Compare(mSeperators.GetAsCharArray()[i].ToString(),
                                Text.Substring(selectionStart, 1)) > 0)
                            {
                                wordStartLocation = selectionStart;
                                break; //from the for
                            }
                        }
                    }
                }

                //Get the word end location
                wordEndLocation = Text.IndexOfAny(mSeperators.GetAsCharArray(), SelectionStart);

                if (wordStartLocation > 0)
                    wordStartLocation += 1;

                if (wordEndLocation == -1)
                    wordEndLocation = Text.Length;

                replaceWord = Text.Substring(
                    wordStartLocation, (wordEndLocation - wordStartLocation)).ToUpper();
            }


            // The list content comes from UpdateView, which receives the word and the whole
            // descriptor collection.
            mAutoCompleteForm.UpdateView(replaceWord, mHighlightDescriptors);
        }

        /// <summary>
        /// Sets the AutoComplete form heigth in appropriate size.
        /// </summary>
        void SetAutoCompleteSize()
        {
            // Room for eight rows plus 4 pixels; with an item height of 13 that is 108 pixels.
            // SetAutoCompleteLocation sets the same height.
            mAutoCompleteForm.Height = mAutoCompleteForm.ItemHeight * 8 + 4;
        }

        /// <summary>
        /// Hides the AutoComplete form if it is shown.
        /// </summary>
        void HideAutoCompleteForm()
        {
            //revision: hiding form is much slower than changing visible property
            mAutoCompleteForm.Visible = false;
            // Clearing the flag hands Enter, Space, Escape and the arrow keys back to normal text
            // editing in WndProc.
            mAutoCompleteShown = false;
        }

        /// <summary>
        /// Positions and moves the AutoComplete Form to appropriate place.
        /// </summary>
        /// <param name="moveHorizontly">True if AutoComplete pane has to move
        /// horizontly as it shows.</param>
        void SetAutoCompleteLocation(bool moveHorizontly)
        {
            //Find the relative point
            Point location = this.GetPositionFromCharIndex(SelectionStart);
            
            //Find the corresponding screen
            Screen screen = Screen.FromPoint(PointToScreen(location));

            //Offset the form to an appropriate place.
            Point offsetLocation = new Point(
                PointToScreen(location).X - 15,
                PointToScreen(GetPositionFromCharIndex(SelectionStart)).Y + (int)(Font.Size * 2 + 2));

            //Create a new rectangle according to formLocation and sizes.
            Rectangle r = new Rectangle(offsetLocation, mAutoCompleteForm.Size);
            // The height is fixed at eight rows plus 4 before the screen checks, so the bottom
            // test uses the list's final size.
            r.Height = mAutoCompleteForm.ItemHeight * 8 + 4;

            //Make the necessary arrangements on rectangle
            if (r.Left < screen.Bounds.Left)
                r.X = screen.Bounds.Left;
            // Pulls the list left by its overflow: a right edge at 2000 on a screen ending at 1920
            // moves it 80 pixels left.
            if (r.Right > screen.Bounds.Right)
                r.X -= r.Right - screen.Bounds.Right;
            // A list that would run past the bottom of the screen is moved above the caret line
            // instead, using the list height.
            if (r.Bottom > screen.Bounds.Bottom)
                r.Y = PointToScreen(location).Y - 2 - r.Height;
            // When called after an edit (UpdateTextColor passes false), the list keeps its current
            // left edge and only follows the caret vertically.
            if (!moveHorizontly)
                r.X = mAutoCompleteForm.Left;

            // Set AC Height
            r.Height = mAutoCompleteForm.ItemHeight * 8 + 4;

            // Set Location with rectangle data we have.
            mAutoCompleteForm.Bounds = r;
        }

        /// <summary>
        /// Search for current word in available token array. Set AutoComplete items accordingly 
        /// and show it up.
        /// </summary>
        public void ShowAutoComplete()
        {
            // Items are filled before the list is placed and shown; the best item is picked only
            // after the list is visible and before keys are routed to it.
            SetAutoCompleteItems();
            SetAutoCompleteLocation(true);

            // This prevents form from getting focus.
            mIgnoreLostFocus = true;

            //Show the form
            mAutoCompleteForm.Visible = true;

            //Locate the best matching item for the current word.
            SetBestSelectedAutoCompleteItem();

            // Marked shown only after an item is selected, so WndProc starts routing keys to a
            // list that already has a choice.
            mAutoCompleteShown = true;

            //Bring the focus back
            Focus();
            // Cleared once focus is back in the editor, so a later real loss of focus hides the
            // list again.
            mIgnoreLostFocus = false;

            //Arrange the scrollbar
            mAutoCompleteForm.TopItem = mAutoCompleteForm.SelectedItem;
        }










        /// <summary>
        /// Adds default([highlight_descriptors] which hasn't Name property) with given settings to 
        /// StringBuilder.
        /// </summary>
        void SetDefaultSettings(StringBuilder sb, Hashtable colors, Hashtable fonts)
        {
            // Writes the plain-text state: foreground colour, the control's font and size, then
            // the space that ends the control words. UpdateTextColor calls it after every coloured
            // span to return to normal text.
            SetColor(sb, ForeColor, colors);
            SetFont(sb, Font, fonts);
            SetFontSize(sb, (int)Font.Size);
            EndTags(sb);
        }

        /// <summary>
        /// Adds [highlight_descriptor] with given settings to StringBuilder.
        /// </summary>
        void SetDescriptorSettings(StringBuilder sb, HighlightDescriptor hd, Hashtable colors, Hashtable fonts)
        {
            // When the descriptor has no font only the colour changes, so the font and size carry
            // on from the last default settings.
            SetColor(sb, hd.Color, colors);
            if (hd.Font != null)
            {
                SetFont(sb, hd.Font, fonts);
                SetFontSize(sb, (int)hd.Font.Size);
            }
            EndTags(sb);
        }

         /// <summary>
         /// Number spans use the number colour with the control's own font and size.
         /// </summary>
         void SetNumberSettings(StringBuilder sb, Hashtable colors, Hashtable fonts)
        {
            SetColor(sb, mNumbersColor, colors);
            SetFont(sb, Font, fonts);
            SetFontSize(sb, (int)Font.Size);
            EndTags(sb);
        }


        /// <summary>
        /// Sets a tag in the StringBuilder to switch to given font.
        /// (fonts parameter has to contain [font] as key.)
        /// </summary>
        void SetFont(StringBuilder sb, Font font, Hashtable fonts)
        {
            // A null font writes nothing. The fonts table must map the font's name to its index,
            // as AddFontToTable records it.
            if (font == null) return;
            sb.Append(@"\f").Append(fonts[font.Name]);
        }

        /// <summary>
        /// Sets a tag in the StringBuilder to switch to given font size.
        /// </summary>
        void SetFontSize(StringBuilder sb, int size)
        {
            // RTF font sizes are in half points, so size 9 is written as \fs18.
            sb.Append(@"\fs").Append(size * 2);
        }

        /// <summary>
        /// Sets a tag in the StringBuilder to switch to given color.
        /// (colors parameter has to contain [color] as key.)
        /// </summary>
        void SetColor(StringBuilder sb, Color color, Hashtable colors)
        {
            // Writes \cf followed by the colour's index from the table built in UpdateTextColor;
            // the colour must already be a key there.
            sb.Append(@"\cf").Append(colors[color]);
        }

        /// <summary>
        /// Same as SetColor but for the background (\cb), using the same colour table.
        /// </summary>
        void SetBackColor(StringBuilder sb, Color color, Hashtable colors)
        {
            sb.Append(@"\cb").Append(colors[color]);
        }


        /// <summary>
        /// Adds a tag in the StringBuilder to switch to new line.
        /// </summary>
        void AddNewLine(StringBuilder sb)
        {
            // \par ends a paragraph in RTF; the newline after it is ignored by RTF readers and
            // only keeps the generated source readable.
            sb.Append(@"\par" + "\n");
        }


        /// <summary>
        /// Ends atag operation in StringBuilder with empty space.
        /// </summary>
        void EndTags(StringBuilder sb)
        {
            // In RTF a single space after a control word is its delimiter and is consumed, so this
            // space never appears as text.
            sb.Append(' ');
        }

        /// <summary>
        /// Adds a new font entry to fonttable ([fonts]) in rff. 
        /// </summary>
        /// <param name="counter">Is the identifier of the font entry.
        /// Please increase after the call.</param>
        void AddFontToTable(StringBuilder sb, Font font, ref int counter, Hashtable fonts)
        {
            //{\f0\fnil\fcharset0 Arial;}
            sb.Append(@"\f").Append(counter).Append(@"\fnil\fcharset0").Append(font.Name).Append(";}");
            // Records name to index so SetFont can write \fN; the post-increment leaves counter at
            // the next free index. Hashtable.Add throws if the name is already present, which is
            // why UpdateTextColor checks ContainsKey before adding descriptor fonts.
            fonts.Add(font.Name, counter++);
        }

        /// <summary>
        /// Adds a new color entry to colortable ([colors]) in rtf. 
        /// </summary>
        /// <param name="counter">Is the identifier of the color entry.
        /// Please increase after the call/</param>
        void AddColorToTable(StringBuilder sb, Color color, ref int counter, Hashtable colors)
        {
            // Appends one colour-table entry; red 255, green 0, blue 0 becomes
            // \red255\green0\blue0; .
            sb.Append(@"\red").Append(color.R)
              .Append(@"\green").Append(color.G)
              .Append(@"\blue").Append(color.B)
              .Append(";");
            // The index stored here is what SetColor writes after \cf. Hashtable.Add throws on a
            // colour already present, hence the ContainsKey check before descriptor colours are
            // added.
            colors.Add(color, counter++);
        }
        /// <summary>
        /// Works out the caret's 1-based row and column and hands them to the selected query tab
        /// page. Example: text 'ab\ncd' with the caret after 'c' (index 4) is on line index 1, so
        /// row 2; EM_LINEINDEX with -1 gives the start of the caret's line, 3, so the column is 4 -
        /// 3 + 1 = 2.
        /// </summary>
        void CalculateAndSetCurPos()
        {

            //Change the Current Row position
            cursorPos.RowIndex = this.GetLineFromCharIndex(this.SelectionStart) + 1;

            //The point where the current char is
            Point curPoint = this.GetPositionFromCharIndex(this.SelectionStart);

            //get the char index of the the current char
            int currentCharecter = this.GetCharIndexFromPosition(curPoint);

            //the start char index of the current row use: EM_LINEINDEX
            cursorPos.RowStartIndex = WinAPI.SendMessage(this.Handle, WinAPI.EM_LINEINDEX, -1, 0);

            //Calculate the Current Column position
            cursorPos.ColIndex = this.SelectionStart - cursorPos.RowStartIndex + 1;


            // Works only while the selected tab is an SQLTabPageQueryEditor; for any other page
            // the as cast yields null and the next call has no object.
            SQLTabPageQueryEditor page = fMain.SelectedTabPage as SQLTabPageQueryEditor;
            page.SetCurPos(cursorPos.RowIndex, cursorPos.ColIndex);
        }
        /// <summary>
        /// unsafe because the address of the stack-local POINT is passed in the message;
        /// EM_GETSCROLLPOS fills it with the current scroll offset. The project must be built with
        /// unsafe code allowed.
        /// </summary>
        unsafe WinAPI.POINT GetScrollPos()
        {
            WinAPI.POINT scrollPos = new WinAPI.POINT();
            IntPtr pointerToScrollPos = new IntPtr(&scrollPos);
            WinAPI.SendMessage(Handle, WinAPI.EM_GETSCROLLPOS, 0, pointerToScrollPos);
            return scrollPos;
        }
        /// <summary>
        /// point is a by-value copy living on the stack, so its address can go to EM_SETSCROLLPOS
        /// without pinning.
        /// </summary>
        unsafe void SetScrollPos(WinAPI.POINT point)
        {
            IntPtr pointerToScrollPos = new IntPtr(&point);
            WinAPI.SendMessage(Handle, WinAPI.EM_SETSCROLLPOS, 0, pointerToScrollPos);
        }

        /// <summary>
        /// Runs after every key release: refreshes row and column, then, for any key other than the
        /// modifier, lock, Escape and navigation keys listed, adds '*' to the tab title once.
        /// Example: releasing 'a' in a tab titled 'Query1' changes it to 'Query1*' and sets
        /// NotSavedIsMarked.
        /// </summary>
        void SyntaxRichTextBox_KeyUp(Object sender, KeyEventArgs e)
        {
            CalculateAndSetCurPos();          

                    // Once NotSavedIsMarked is true the whole test fails, so the title is touched
                    // only once until the flag is cleared. A title already ending in '*' is left
                    // alone. The title must not be empty, because its last character is read with
                    // Substring.
                    if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu
                    && e.KeyCode != Keys.CapsLock && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Home //Key up && key down Too
                    && e.KeyCode != Keys.End && e.KeyCode != Keys.PageUp && e.KeyCode != Keys.PageDown
                    && e.KeyCode != Keys.NumLock && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Up
                    && e.KeyCode != Keys.Down && e.KeyCode != Keys.LWin && e.KeyCode != Keys.RWin && NotSavedIsMarked == false)
                        if (fMain.SelectedTabPageText.Substring(fMain.SelectedTabPageText.Length - 1, 1) != "*")
                        {
                            fMain.SelectedTabPageText = fMain.SelectedTabPageText + "*";
                            NotSavedIsMarked = true;
                }
        }
        /// <summary>
        /// A click can move the caret without any key, so row and column are refreshed here as
        /// well.
        /// </summary>
        void SyntaxRichTextBox_MouseUp(Object sender, MouseEventArgs e)
        {
            CalculateAndSetCurPos();
        }
        /// <summary>
        /// Updates text color to set with regards to descriptors
        /// </summary>
        public void UpdateTextColor()
        {
            // Scroll and caret are saved first because assigning Rtf at the end resets both.
            WinAPI.POINT scrollPos = GetScrollPos();
            int cursorPos = SelectionStart;
            // Initial capacity of 1.5 times the text plus 150 for the RTF markup; 1000 characters
            // reserve 1650.
            StringBuilder rtf = new StringBuilder((int)(Text.Length * 1.5 + 150));
            // Document header; \deff0 makes font 0, the control's own font, the default.
            rtf.Append(@"{\rtf1\fbidis\ansi\ansicpg1255\deff0\deflang1037")
                // Add font table.
               .Append(@"{\fonttbl{");
            // Font indices start at 0 and continue across the descriptor fonts.
            int counter = 0;
            Hashtable fonts = new Hashtable();

            // The control font is always entry 0, which SetDefaultSettings switches back to.
            AddFontToTable(rtf, Font, ref counter, fonts);

            // Each descriptor font is added once per name; the ContainsKey check keeps
            // Hashtable.Add from throwing on a repeated name.
            foreach (HighlightDescriptor n in mHighlightDescriptors)
            {
                if (n.Font != null)
                    if (!fonts.ContainsKey(n.Font.Name))
                        AddFontToTable(rtf, n.Font, ref counter, fonts);
            }
            rtf.Append("}\n");

            // Add Color Table
            rtf.Append("{").Append(@"\colortbl ;");

            // The colour table begins with an empty entry before its first ';', which takes index
            // 0, so real colours start at 1.
            Hashtable colors = new Hashtable();
            counter = 1;
            // Fixed order: foreground is \cf1, background 2, numbers 3; descriptor colours follow
            // from 4 in descriptor order, skipping any already in the table.
            AddColorToTable(rtf, ForeColor, ref counter, colors);
            AddColorToTable(rtf, BackColor, ref counter, colors);
            AddColorToTable(rtf, mNumbersColor, ref counter, colors);
            foreach (HighlightDescriptor n in mHighlightDescriptors)
            {
                if (!colors.ContainsKey(n.Color))
                    AddColorToTable(rtf, n.Color, ref counter, colors);
            }


            // Closes the colour table and opens the body with plain paragraph formatting before
            // the default colour and font are set.
            rtf.Append("}\n")
               .Append(@"\viewkind4\uc1\pard\ltrpar");

            //Default settings
            SetDefaultSettings(rtf, colors, fonts);

            //Append text
            char[] seperators = mSeperators.GetAsCharArray();

            // Backslash is escaped first; escaping braces first would add backslashes that would
            // then be doubled as well. Example: '{a}' becomes '\{a\}'. The result is split on
            // '\n', one element per line.
            string[] lines = Text.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Split('\n');

            // Lines are processed in order; a block comment or string spanning lines advances i
            // from inside the loop, so those lines are not scanned twice.
            for (int i = 0; i < lines.Length; i++)
            {
                // \par goes before every line except the first, so lines are joined rather than
                // each terminated.
                if (i != 0)
                    AddNewLine(rtf);

                //Get the line
                String currentLine = lines[i];
                // Tokens are used in step with the character scan below: each non-separator
                // position at j takes the next token and copies that many characters from the line
                // at j, so the token list has to follow the line's order.
                String[] tokens = GetTokensFromLine(currentLine, seperators);
                //if this is an empty line
                if (tokens.Length == 0)
                {
                    // A line with no tokens is copied as it is.
                    rtf.Append(currentLine);
                    continue; //from the for
                }

                // Index of the next unused token; reset to 0 when a closed string or comment
                // shortens the line.
                int currentTokenIndex = 0;
                // j moves by one for a separator and by a whole token or span otherwise; the loop
                // has no increment of its own.
                for (int j = 0; j < currentLine.Length;)
                {
                    //Check if current token is a seperator
                    char tC = currentLine[j];
                    // Comment and string openers are detected before the separator test because
                    // '#', '-', '/' and the quote are themselves separators; without this they
                    // would be copied as plain separators and the comment or string would never be
                    // coloured.
                    bool IsAComment = false, IsAString = false;
                    if (currentLine[j] == '#')
                        IsAComment = true;
                    else if (currentLine[j] == '\'')
                        IsAString = true;
                    else if (j + 1 < currentLine.Length)
                    {
                        // The j + 1 bound keeps the two-character checks inside the line; a lone
                        // '-' or '/' at the end is an ordinary separator.
                        if ((currentLine[j] == '-' && currentLine[j + 1] == '-') ||
                            (currentLine[j] == '/' && currentLine[j + 1] == '*'))
                            IsAComment = true;
                        
                    }

                    // Plain separators are copied with no formatting change and the scan moves on
                    // by one character.
                    if (mSeperators.Contains(tC) && !IsAComment && !IsAString)
                    {
                        rtf.Append(tC);
                        j++;
                    }
                    else
                    {
                        //Is a keyword.
                        String currentToken = tokens[currentTokenIndex++];

                        // Stays true when no descriptor matches; the token is then copied with
                        // whatever formatting is current, which is the default after any coloured
                        // span.
                        bool noDescriptors = true;//Says that, no descriptors is found for this token
                        bool found = false;
                        bool IsNum = false;

                        //try to see if descriptors contains this token
                        foreach (HighlightDescriptor descriptor in mHighlightDescriptors)
                        {
                            //If case sensitive is off we need to take this token's upper case.
                            String descriptorToken = mCaseSesitive ? descriptor.Token : descriptor.Token.ToUpper();
                            // Reset for each descriptor so a result from the previous one cannot
                            // carry over.
                            found = false;
                            IsNum = false;
                            // A token is a number only if every character is a digit: '123'
                            // qualifies, '12a' stops at 'a' and does not. An empty token leaves
                            // IsNum false.
                            if (mColorizeNumbers)
                                for (int k = 0; k < currentToken.Length; k++)
                                {
                                    if (!Char.IsDigit(currentToken, k))
                                    {
                                        IsNum = false;
                                        break;
                                    }
                                    else
                                        IsNum = true;
                                }
                            // Numbers skip descriptor matching. WholeWord needs equality,
                            // StartsWith a prefix (how comment and string openers match, e.g.
                            // '--x' starts with '--'), and Contains any occurrence.
                            if (!IsNum)
                            {
                                switch (descriptor.DescriptorRecognition)
                                {
                                    case DescriptorRecognition.WholeWord:
                                        if (currentToken == descriptorToken)
                                            found = true;
                                        break;
                                    case DescriptorRecognition.StartsWith:
                                        if (currentToken.StartsWith(descriptorToken))
                                            found = true;
                                        break;
                                    case DescriptorRecognition.Contains:
                                        if (currentToken.IndexOf(descriptorToken) != -1)
                                            found = true;
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // The first descriptor that matches wins and the foreach is left, so
                            // later descriptors for the same token are never reached.
                            if (found || IsNum)
                            {
                                noDescriptors = false;
                                if (IsNum)
                                    SetNumberSettings(rtf, colors, fonts);
                                else
                                    SetDescriptorSettings(rtf, descriptor, colors, fonts);

                                //Determine the action to do with this descriptor
                                if (IsNum)
                                {
                                    // Number span: colour, digits, then back to default, with j
                                    // moved past the number.
                                    rtf.Append(currentLine.Substring(j, currentToken.Length));
                                    SetDefaultSettings(rtf, colors, fonts);
                                    j += currentToken.Length;
                                    break;
                                }

                                switch (descriptor.DescriptorType)
                                {
                                    // Word: only the token itself is coloured, then default
                                    // formatting resumes.
                                    case DescriptorType.Word:
                                        rtf.Append(currentLine.Substring(j, currentToken.Length));
                                        SetDefaultSettings(rtf, colors, fonts);
                                        j += currentToken.Length;
                                        break;
                                    // ToEOL: everything from j to the end of the line is coloured,
                                    // as for '--' and '#' comments, and the line scan ends.
                                    case DescriptorType.ToEOL:
                                        rtf.Append(currentLine.Remove(0, j));
                                        j = currentLine.Length;
                                        SetDefaultSettings(rtf, colors, fonts);
                                        break;
                                    case DescriptorType.ToCloseToken:
                                        //search in lines for a close tag
                                        byte extraIndex = 0;
                                        if (currentToken.StartsWith("'")) //strings != comments, has no index change in search...
                                            extraIndex = 1;
                                        else if (currentToken.StartsWith("/*"))
                                            extraIndex = 2;
                                        // Until the close token is found, the rest of the current
                                        // line is written in the span's colour and the next line
                                        // follows after a \par; if the text runs out first, j is
                                        // set to the line length and the span runs to the end.
                                        while (currentLine.IndexOf(descriptor.CloseToken, j + extraIndex) == -1)
                                        {
                                            rtf.Append(currentLine.Remove(0,j));
                                            i++;
                                            if (i < lines.Length)
                                            {
                                                AddNewLine(rtf);
                                                currentLine = lines[i];
                                                extraIndex = 0;//first line
                                                j = 0;
                                            }
                                            else
                                            {
                                                j = currentLine.Length;
                                                break;
                                            }
                                        }


                                        if (currentLine.IndexOf(descriptor.CloseToken, j) == -1)
                                            break;
                                        // Writes from j through the end of the close token.
                                        // Example: line "x = 'abc' y" with j at 4 and extraIndex
                                        // 1: the closing quote is at 8, so 8 + 1 - 4 = 5
                                        // characters, "'abc'", are written.
                                        rtf.Append(

                                            currentLine.Substring(j, currentLine.IndexOf(descriptor.CloseToken, j + extraIndex) + descriptor.CloseToken.Length - j));
                                        // Everything up to the close is cut from the line, so the
                                        // rest (" y" in the example) is tokenized again and
                                        // scanned from j = 0. Text before j has already been
                                        // written, so nothing is lost.
                                        currentLine = currentLine.Remove(0, currentLine.IndexOf(descriptor.CloseToken, j + extraIndex) + descriptor.CloseToken.Length);

                                        //re-calculate points
                                        currentTokenIndex = 0;
                                        tokens = GetTokensFromLine(currentLine, seperators);

                                        SetDefaultSettings(rtf, colors, fonts);
                                        j = 0;
                                        break;
                                    default:
                                        break;
                                }
                                break; //from foreach (HightlightDescriptor descriptor in mHighlightDescriptors)
                            }
                        }

                        if (noDescriptors)
                        {
                            rtf.Append(currentLine.Substring(j, currentToken.Length));
                            j += currentToken.Length;
                        }
                        
                    }
                }
            }
           
            // Assigning Rtf raises OnTextChanged again; mParsing is still true, so that call
            // returns at once and records no undo step.
            Rtf = rtf.ToString();
            
          
            // The caret goes back to the index saved at the start; recolouring leaves the plain
            // text itself as it was.
            SelectionStart = cursorPos;
            // Cleared only after the Rtf assignment and caret restore, so the events they raise
            // are ignored; from here on paint and scroll messages are handled again.
            mParsing = false;
            SetScrollPos(scrollPos);
            // Releases the painting lock taken in OnTextChanged, then repaints once.
            WinAPI.LockWindowUpdate((IntPtr)0);
            Invalidate();
            // An open list follows the edit: refilled and moved vertically when filtering is on,
            // then reselected for the new word.
            if (mAutoCompleteShown)
            {
                if (mFilterAutoComplete)
                {
                    SetAutoCompleteItems();
                    SetAutoCompleteLocation(false);
                }

                SetBestSelectedAutoCompleteItem();
            }

        }
        /// <summary>
        /// Splits a line into the tokens UpdateTextColor walks in step with its scan: each run of
        /// non-separator characters, and at each comment or string opener ('#', '--', '/*', the
        /// single quote) the opener together with the run that follows it. Tokens are upper-cased
        /// unless CaseSensitive is on, as the descriptor tokens they are compared with.
        /// </summary>
        String[] GetTokensFromLine(String line, char[] separators)
        {
            List<String> tokens = new List<String>();
            int j = 0;
            while (j < line.Length)
            {
                int start = j;
                if (line[j] == '#' || line[j] == '\'')
                    j++;
                else if (j + 1 < line.Length &&
                    ((line[j] == '-' && line[j + 1] == '-') || (line[j] == '/' && line[j + 1] == '*')))
                    j += 2;
                else if (Array.IndexOf(separators, line[j]) != -1)
                {
                    j++;
                    continue;
                }
                while (j < line.Length && Array.IndexOf(separators, line[j]) == -1)
                    j++;
                String token = line.Substring(start, j - start);
                tokens.Add(mCaseSesitive ? token : token.ToUpper());
            }
            return tokens.ToArray();
        }

        /// <summary>
        /// Builds the separator set and the descriptor list from the current colorize flags and
        /// colours. Descriptor order is the match priority UpdateTextColor uses: comments, strings,
        /// keywords, datatypes, then the second keyword group. The colour setters call it again;
        /// the rebuilt list reaches the text only on the next text change.
        /// </summary>
        public void AddKeywords()
        {
            //Default separators:
            Seperators.Add(' ');
            // '\r' is a separator, so a carriage return left after splitting on '\n' is copied as
            // a separator and never joins a word.
            Seperators.Add('\r');
            Seperators.Add('\n');
            Seperators.Add('\t');
            // Separators are copied one character at a time, so in 'count(id)' only 'count' and
            // 'id' are looked up.
            Seperators.Add(',');
            Seperators.Add(';');
            // '.' splits qualified names, so in 'dbo.table' the part after the dot is looked up on
            // its own.
            Seperators.Add('.');
            Seperators.Add('-');
            Seperators.Add('+');
            Seperators.Add('*');
            Seperators.Add('/');
            Seperators.Add('(');
            Seperators.Add(')');
            Seperators.Add('[');
            Seperators.Add(']');
            Seperators.Add('=');
            Seperators.Add('|');
            // '#' opens a line comment in the scan even though it is also a separator.
            Seperators.Add('#');
            Seperators.Add('!');
            // '@' separates, so '@total' is scanned as '@' and 'total'; '_' is not listed, so
            // 'current_date' stays one token.
            Seperators.Add('@');
            Seperators.Add('$');
            Seperators.Add('%');
            Seperators.Add('^');
            Seperators.Add('&');
            Seperators.Add('?');
            // The single quote is a separator, yet the scan takes it as a string opener first; the
            // double quote has no descriptor and stays a plain separator.
            Seperators.Add('\'');
            Seperators.Add('\"');

            // Only descriptors are cleared, so the rebuild reflects the flags and colours as they
            // are now.
            HighlightDescriptors.Clear(); // Clear to use this more than once

            //Default comment styles:
            if (mColorizeComments)
            {
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "/*", "*/", mCommentsColor, null,
                    DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith));
                // Line comments colour from the opener to the end of its line.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "--", mCommentsColor, null,
                    DescriptorType.ToEOL, DescriptorRecognition.StartsWith));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "#", mCommentsColor, null,
                    DescriptorType.ToEOL, DescriptorRecognition.StartsWith));
            }

            // String descriptor: quote to quote, continuing onto later lines when the closing
            // quote is not on the same one.
            if (mColorizeStrings)
            {
                //Default string type:
                HighlightDescriptors.Add(new HighlightDescriptor(
     "'", "'", mStringColor, null,
     DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith));
            }

            // Keywords use WholeWord recognition: a token must equal the keyword, upper-cased when
            // matching is case-insensitive, so 'selected' is not coloured as 'select'.
            if (mColorizeKeywords)
            {
                //Other colors:

                HighlightDescriptors.Add(new HighlightDescriptor(
                   "action", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "add", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "all", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "alter", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "analyze", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "and", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "any", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "as", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "asc", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "asensitive", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "authorization", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "backup", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "before", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "begin", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "between", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // bigint and binary appear here and again in the datatype list; with both groups
                // on, this earlier keyword entry supplies the colour.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "bigint", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "binary", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "blob", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "both", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "break", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "browse", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "bulk", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "by", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "call", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "cascade", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "case", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "change", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // 'character' and the datatype 'char' are separate whole words; neither colours
                // the other.
                HighlightDescriptors.Add(new HighlightDescriptor(
                     "character", mKeywordsColor, null,
                     DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "check", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "checkpoint", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "close", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "clustered", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                     "coalsce", mKeywordsColor, null,
                     DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "collate", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "column", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "commit", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "compute", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "condition", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "constraint", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "contains", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // 'contains' does not match 'containstable', since WholeWord compares the complete
                // token.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "containstable", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "continue", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "convert", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "create", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "cross", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                     "current", mKeywordsColor, null,
                     DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // Underscore is not a separator, so 'current_date' is matched as one token and
                // 'current' does not colour part of it.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "current_date", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "current_time", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "current_timestamp", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "current_user", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "cursor", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "database", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "databases", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "day_hour", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "day_microsecond", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "day_minute", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "day_second", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // dec and decimal are also datatypes; the keyword colour wins while keywords are
                // on.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "dec", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "decimal", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "dbcc", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                  "deallocate", mKeywordsColor, null,
                  DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "declare", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "default", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "delayed", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "delete", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "deny", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "desc", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "describe", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "deterministic", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "disk", mKeywordsColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "distinct", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "distinctrow", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "distribute", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "div", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "double", mKeywordsColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "drop", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "dual", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "dummy", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "dump", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "else", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "end", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "errlvl", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "escape", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "except", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // For completion, a typed 'exec' is the start of both 'exec' and 'execute', so
                // CompleteWord finds two matches and opens the list instead of inserting.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "exec", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "execute", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "exist", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "exists", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "exit", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "fetch", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "file", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "fillfactor", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "for", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "foreign", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "freetext", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "freetexttable", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "from", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "full", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "function", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "goto", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "grant", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "group", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "having", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "holdlock", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "identity", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "identity_insert", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "identitycol", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // 'in' matches only the whole token; 'inner', 'insert', 'into' and the datatype
                // 'int' are separate entries.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "if", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "in", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "index", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "inner", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "insert", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "intersect", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "into", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "is", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "join", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "key", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "kill", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "left", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "like", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "lineno", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "load", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "national", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "nocheck", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "nonclustered", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // 'nullif' is separate from 'null' in the second keyword group.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "nullif", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "of", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "off", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "offsets", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "on", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "open", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "opendatasource", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "openquery", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "openrowset", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "openxml", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "option", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "or", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "order", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "outer", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "over", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "percent", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "plan", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // precision is also a datatype; as the earlier entry, this keyword descriptor
                // colours it.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "precision", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "primary", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "print", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "proc", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "procedure", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "public", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "raiserror", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "read", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "readtext", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "reconfigure", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "references", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "replication", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "restore", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "restrict", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "return", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "revoke", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "right", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "rollback", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "rowcount", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "rowguidcol", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "rule", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "save", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "schema", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "select", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "session_user", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // Typing 'set' and pressing Ctrl+Space finds 'set' and 'setuser', so the list
                // opens.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "set", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "setuser", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "shutdown", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "some", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "statistics", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "system_user", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "table", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                // 'textsize' is a whole token; the datatype 'text' does not colour its start.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "textsize", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "then", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "to", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "top", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "tran", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "transaction", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "trigger", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "truncate", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "tsequal", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "union", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "unique", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "update", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "updatetext", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "use", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "user", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "values", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "varying", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "view", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));

                HighlightDescriptors.Add(new HighlightDescriptor(
                    "waitfor", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "when", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "where", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "while", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "with", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "writetext", mKeywordsColor, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword));
            }
            // Datatype descriptors come after all keywords, so they colour only words no keyword
            // entry has already matched.
            if (mColorizeDatatypes)
            {
                // Also a keyword entry; this colour shows only while keywords are off.
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "bigint", mDatatypesColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "binary", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "bit", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "bool", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "boolean", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                // 'char' matches only that exact token.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "char", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "datetime", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "dec", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "decimal", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "double", mDatatypesColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "float", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "image", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                // 'int' and 'integer' are separate whole words.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "int", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "integer", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "mediumint", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "money", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "nchar", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                   "ntext", mDatatypesColor, null,
                   DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "numeric", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "nvarchar", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "precision", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "real", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "smalldatetime", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "smallint", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "smallmoney", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "text", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "tinyint", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "varbinary", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "varchar", mDatatypesColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Datatype));
            }
            // Added last, so these are tried after every other group.
            if (mColorizeKeywordsOther)
            {
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "not", mKeywordsOtherColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword2));
                HighlightDescriptors.Add(new HighlightDescriptor(
                  "null", mKeywordsOtherColor, null,
                  DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword2));
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "yes", mKeywordsOtherColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword2));
                // 'no' as a whole word does not colour 'not', 'nocheck' or 'nonclustered'.
                HighlightDescriptors.Add(new HighlightDescriptor(
                    "no", mKeywordsOtherColor, null,
                    DescriptorType.Word, DescriptorRecognition.WholeWord, true, DescriptorWordType.Keyword2));
            }
            }
    }
}
