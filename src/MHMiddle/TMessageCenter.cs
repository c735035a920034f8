using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MHMiddle
{
    /// <summary>Shows the forms' messages in real message boxes.</summary>
    public partial class TMessageCenter
    {
        /// <summary>Every message shown, newest last.</summary>
        public readonly List<string> Shown = new List<string>();

        /// <summary>When set, answers the messages instead of a message box (a test's own hook).</summary>
        public Func<string, bool> Answer;

        bool Show(string AText, MessageBoxButtons AButtons, MessageBoxIcon AIcon, DialogResult AYes)
        {
            Shown.Add(AText);
            if (Answer != null)
                return Answer(AText);
            return MessageBox.Show(AText, "", AButtons, AIcon, AButtons == MessageBoxButtons.YesNo && AYes == DialogResult.No
                ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes;
        }

        public void ShowMessage(string AMessage, bool AIsError = false)
        {
            Show(AMessage, MessageBoxButtons.OK, AIsError ? MessageBoxIcon.Error : MessageBoxIcon.Information, DialogResult.OK);
        }

        public void ShowMessage(string AMessage, Exception AException)
        {
            ShowMessage(AMessage + Environment.NewLine + AException.Message, true);
        }

        public void ShowMessageError(string AMessage, Exception AException = null)
        {
            ShowMessage(AException == null ? AMessage : AMessage + Environment.NewLine + AException.Message, true);
        }

        public void ShowError(string AMessage, bool AShowDetail = false)
        {
            ShowMessage(AMessage, true);
        }

        public void ShowError(string AMessage, DateTime ATime, int ACode, string ASource, bool AShowDetail)
        {
            ShowMessage(ASource == "" ? AMessage : ASource + ": " + AMessage, true);
        }

        public bool ShowMessage_YesNo(string AMessage)
        {
            return Show(AMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DialogResult.Yes);
        }

        /// <summary>Asks with the given answers (the first two as yes / no); returns the 1-based answer chosen.</summary>
        public int ShowMessage(string AMessage, string[] AButtons)
        {
            return Show(AMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DialogResult.Yes) ? 1 : 2;
        }

        /// <summary>Asks yes or no with No as the default button.</summary>
        public bool ShowMessage_NoYes(string AMessage)
        {
            return Show(AMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DialogResult.No);
        }
    }

    /// <summary>The caption table is a hidden string table: each caption stands as its number.</summary>
    public class TLanguage
    {
        public string GetLang(int ACode)
        {
            return ACode.ToString();
        }
    }
}
