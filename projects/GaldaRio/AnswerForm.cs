/*
 * Shows a chat model's answer to questions stored in a shared Question.txt file. The constructor
 * configures the OpenAI client from config-file records for the key and URL, then starts
 * AskQuestion. AskQuestion sends every line of the file as a user message in one request, then
 * writes the reply, or the exception message, into the chat window.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GaldaRio;

using OpenAI_API;
using OpenAI_API.Chat;
using OpenAI_API.Models;
using ToolManager.FileSystem;

public partial class AnswerForm : Form
{
    private Conversation chat;
    /// <summary>
    /// Field initializers run before the constructor body, so the key is already loaded when the
    /// default authentication is built from it.
    /// </summary>
    private string apiKey = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "OpenAIKey");
    private string modelID = "gpt-3.5-turbo";
    private OpenAIAPI api = new OpenAIAPI();


    public AnswerForm()
    {
        InitializeComponent();
        OpenAI_API.APIAuthentication.Default = new OpenAI_API.APIAuthentication(apiKey);
        // Created after setting Default authentication so it uses that key.
        api = new OpenAI_API.OpenAIAPI();
        api.ApiUrlFormat = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "OpenAIUrl");
        chat = api.Chat.CreateConversation();
        chat.Model = modelID;
        chat.RequestParameters.Temperature = 0;
        // Not awaited, so the constructor returns while the file is read and the request runs.
        AskQuestion();
    }
        private async Task AskQuestion()
    {
        string filePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath) + @"\Question.txt";

        // No file means no request and an empty window.
        if (File.Exists(filePath))
        {
            try
            {
            using(StreamReader reader = new StreamReader(filePath)){

                string line;
                while((line = reader.ReadLine()) != null){
                    // Each line becomes its own user message; one request then sends them all.
                    chat.AppendUserInput(line);
                }
            }
                // Awaiting in a form resumes on the UI thread, so appending to the text box
                // afterwards is allowed.
                var reply = await chat.GetResponseFromChatbotAsync();
                Rtb_ChatWindow.AppendText(reply);
            }
            catch (Exception ex)
            {
                Rtb_ChatWindow.AppendText("Error: " + ex.Message);
            }
            
        }
    }
}
