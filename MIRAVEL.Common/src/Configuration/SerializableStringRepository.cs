using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MIRAVEL.Common.Configuration
{
    /// <summary>
    /// Remembered input texts per subject, with hotkeys (F1..F12) and use counts; stored as XML
    /// through XmlSerializer.
    /// </summary>
    public class SerializableStringRepository
    {
        public List<SerializableStringSubject> Subjects { get; set; } = new List<SerializableStringSubject>();

        /// <summary>
        /// The list the grid shows and edits: the subject's own list, created on first use.
        /// </summary>
        public BindingList<SerializableString> GetBindingListForSubject(string aSubject)
        {
            return new BindingList<SerializableString>(GetSubject(aSubject).Strings);
        }

        public bool GetSortAlpha(string aSubject)
        {
            return GetSubject(aSubject).SortAlpha;
        }

        public void SetSortAlpha(string aSubject, bool aSortAlpha)
        {
            GetSubject(aSubject).SortAlpha = aSortAlpha;
        }

        /// <summary>
        /// A known text counts one more use; a new one is added with one use.
        /// </summary>
        public void InsertOrUpdateString(string aSubject, string aText)
        {
            SerializableString entry = GetSubject(aSubject).Strings.FirstOrDefault(s => s.Text == aText);
            if (entry == null)
            {
                entry = new SerializableString { Text = aText };
                GetSubject(aSubject).Strings.Add(entry);
            }
            entry.TimesUsed++;
            entry.LastUsed = DateTime.Now;
        }

        /// <summary>
        /// Adds the texts not yet known, unused.
        /// </summary>
        public void AddStrings(IList<string> aTexts, string aSubject)
        {
            List<SerializableString> strings = GetSubject(aSubject).Strings;
            strings.AddRange(aTexts.Distinct().Where(t => strings.All(s => s.Text != t)).Select(t => new SerializableString { Text = t }).ToList());
        }

        public bool HasHotKeyOnIndex(short aIndex, string aSubject)
        {
            return GetTextForHotykey(aIndex, aSubject) != null;
        }

        /// <summary>
        /// Null when no text has that hotkey.
        /// </summary>
        public string GetTextForHotykey(short aIndex, string aSubject)
        {
            return GetSubject(aSubject).Strings.FirstOrDefault(s => s.Shortcut == aIndex)?.Text;
        }

        public void RemoveShortcutOnIndex(short aIndex, string aSubject)
        {
            foreach (SerializableString entry in GetSubject(aSubject).Strings.Where(s => s.Shortcut == aIndex))
            {
                entry.Shortcut = null;
            }
        }

        private SerializableStringSubject GetSubject(string aSubject)
        {
            SerializableStringSubject subject = Subjects.FirstOrDefault(s => s.Name == aSubject);
            if (subject == null)
            {
                subject = new SerializableStringSubject { Name = aSubject };
                Subjects.Add(subject);
            }
            return subject;
        }
    }

    public class SerializableStringSubject
    {
        public string Name { get; set; }

        public bool SortAlpha { get; set; }

        public List<SerializableString> Strings { get; set; } = new List<SerializableString>();
    }

    public class SerializableString
    {
        public string Text { get; set; }

        public short? Shortcut { get; set; }

        public int TimesUsed { get; set; }

        public DateTime LastUsed { get; set; }
    }
}
