/*
 * Holds the colouring rules of SQLSyntaxTextBox. Each HighlightDescriptor is a fixed record of a
 * token and how it is drawn. HighLightDescriptorCollection keeps the descriptors in the order they
 * were added and hands them out by enumeration, which AutoCompleteForm.UpdateView walks to pick
 * the words it offers. SeperaratorCollection keeps the distinct characters that split text into
 * tokens, together with a ready-made array of them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace SQLCommander.EditorControls
{
    /// <summary>
    /// One thing SQLSyntaxTextBox colours: a token, how it is recognised, how far the colour runs
    /// and whether it is offered for autocomplete.
    /// </summary>
    public class HighlightDescriptor
    {
        public readonly string Token;
        /// <summary>
        /// Null when the five- or seven-argument constructor is used; only the six-argument
        /// constructor sets an end token.
        /// </summary>
        public readonly string CloseToken;
        public readonly Color Color;
        public readonly Font Font;
        public readonly DescriptorType DescriptorType;
        public readonly DescriptorRecognition DescriptorRecognition;
        public readonly bool UseForAutoComplete;
        public readonly DescriptorWordType WordType;

        public HighlightDescriptor(string p_Token, Color p_Color, Font p_Font, DescriptorType p_DescriptorType, DescriptorRecognition p_DescriptorRecognition)
            : this(p_Token, null, p_Color, p_Font, p_DescriptorType, p_DescriptorRecognition)
        {
        }

        /// <summary>
        /// Every field is set here. The other two constructors chain to this one, so the defaults
        /// of no autocomplete and DescriptorWordType.None apply unless they are overwritten
        /// afterwards.
        /// </summary>
        public HighlightDescriptor(string p_Token, string p_CloseToken, Color p_Color, Font p_Font, DescriptorType p_DescriptorType, DescriptorRecognition p_DescriptorRecognition)
        {
            Token = p_Token;
            CloseToken = p_CloseToken;
            Color = p_Color;
            Font = p_Font;
            DescriptorType = p_DescriptorType;
            DescriptorRecognition = p_DescriptorRecognition;
            UseForAutoComplete = false;
            WordType = DescriptorWordType.None;
        }

        public HighlightDescriptor(string p_Token, Color p_Color, Font p_Font, DescriptorType p_DescriptorType, DescriptorRecognition p_DescriptorRecognition, bool p_UseForAutoComplete, DescriptorWordType p_WordType)
            : this(p_Token, null, p_Color, p_Font, p_DescriptorType, p_DescriptorRecognition)
        {
            // Readonly fields may still be assigned because this is a constructor body, so the
            // false and None set by the chained constructor are replaced here.
            UseForAutoComplete = p_UseForAutoComplete;
            WordType = p_WordType;
        }
    }

    /// <summary>
    /// The ordered descriptors of a SQLSyntaxTextBox; the first one that matches a token wins.
    /// </summary>
    public class HighLightDescriptorCollection : IEnumerable<HighlightDescriptor>
    {
        /// <summary>
        /// A plain list in insertion order, so enumeration returns the descriptors in the order Add
        /// received them.
        /// </summary>
        private List<HighlightDescriptor> descriptors = new List<HighlightDescriptor>();

        public void Add(HighlightDescriptor p_Descriptor)
        {
            descriptors.Add(p_Descriptor);
        }

        public void Clear()
        {
            descriptors.Clear();
        }

        public IEnumerator<HighlightDescriptor> GetEnumerator()
        {
            return descriptors.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The set of characters that split the text of a SQLSyntaxTextBox into tokens; a character
    /// added twice is kept once.
    /// </summary>
    public class SeperaratorCollection
    {
        private List<char> seperators = new List<char>();
        /// <summary>
        /// Rebuilt each time a new separator is added, so GetAsCharArray returns this stored array
        /// as it is instead of building one on every call.
        /// </summary>
        private char[] seperatorArray = new char[0];

        public int Count
        {
            get { return seperators.Count; }
        }

        public void Add(char p_Seperator)
        {
            // Duplicates are skipped: adding ',' twice leaves Count at 1 and does not rebuild the
            // array.
            if (!seperators.Contains(p_Seperator))
            {
                seperators.Add(p_Seperator);
                seperatorArray = seperators.ToArray();
            }
        }

        public bool Contains(char p_Char)
        {
            return seperators.Contains(p_Char);
        }

        public char[] GetAsCharArray()
        {
            return seperatorArray;
        }
    }
}
