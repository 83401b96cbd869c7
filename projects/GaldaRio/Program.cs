using System;
using System.Windows.Forms;

namespace GaldaRio;

static class Program
{
    /// <summary>
    /// Shows the answer to the question in Question.txt.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new AnswerForm());
    }
}
