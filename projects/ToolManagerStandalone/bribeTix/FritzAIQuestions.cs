/*
 * Sends one question to an OpenAI chat endpoint and shows the reply in a modal dialog, reading the
 * key and URL from the config file on every call.
 */
using OpenAI_API;
using OpenAI_API.Chat;
using System;
using System.Threading.Tasks;
using ToolManager.FileSystem;

namespace bribeTix
{
    class FritzAIQuestions
    {
        public FritzAIQuestions()
        {
            
        }

        public async Task SubmitQuestion(string sQuestion)
        {
            OpenAIAPI api = new OpenAIAPI(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "OpenAIKey"));
            api.ApiUrlFormat = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "OpenAIUrl");
            var chat = api.Chat.CreateConversation();
            chat.AppendUserInput(sQuestion);

            var dlg = new FritzResponseDialog();
            // The dialog is built first but shown only after the awaited reply, so nothing appears
            // while waiting.
            var response = await chat.GetResponseFromChatbotAsync();
            dlg.txtResult.Text = response;
            dlg.ShowDialog();
        }

    }
}
