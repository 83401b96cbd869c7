using System;
using System.IO;
using System.Linq;
using ToolManager.Columns;
using ToolManager.FileSystem;
using ToolManager.Lang;
using Xunit;

namespace ToolManager.Tests
{
    /// <summary>
    /// Config records, folder paths, languages and column layouts (FileSystem, Lang, Columns), on the laid-out run-time files.
    /// </summary>
    public class ConfigTests
    {
        [Fact]
        public void ConfigRecordRoundTripsAndMissingKeyIsEmpty()
        {
            string file = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N") + ".INI");
            try
            {
                ToolManagerFile.PutConfigFileRecord(file, "Language", "de-DE");
                ToolManagerFile.PutConfigFileRecord(file, "FirstRun", "False");
                ToolManagerFile.PutConfigFileRecord(file, "Language", "en-US");
                Assert.Equal("en-US", ToolManagerFile.GetConfigFileRecord(file, "Language"));
                Assert.Equal("False", ToolManagerFile.GetConfigFileRecord(file, "FirstRun"));
                Assert.Equal("", ToolManagerFile.GetConfigFileRecord(file, "NoSuchKey"));
                Assert.Contains("[ToolManager]", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FolderPathsAreBuiltFromTheIni()
        {
            string ini = ToolManagerFile.ConfigFilePath();
            string instDir = ToolManagerFile.GetConfigFileRecord(ini, "InstDir");
            Assert.False(string.IsNullOrEmpty(instDir));
            Assert.Equal(instDir, ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir));
            Assert.Equal(ToolManagerFile.GetConfigFileRecord(ini, "ToolPath"), ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath));
            Assert.True(Directory.Exists(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.LanguagesRoot)));
        }

        [Fact]
        public void LanguagesLoadSwitchAndFallBackToEnglish()
        {
            string root = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.LanguagesRoot);
            string german = Path.Combine(root, "test-de-DE.xml");
            File.WriteAllText(german, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<Language name=\"Deutsch\" version=\"1.0\" langCode=\"de-DE\">\n" +
                "  <Item type=\"Labels\" subtype=\"Toolmanager\" ID=\"File\" text=\"Datei\" />\n" +
                "</Language>\n");
            try
            {
                Languages.InitLanguage("en-US");
                var codes = Languages.GetAvailableLanguages().Select(l => l.Code).ToArray();
                Assert.Contains("en-US", codes);
                Assert.Contains("de-DE", codes);

                int file = (int)Languages.ToolManagerLabels.File;
                int export = (int)Languages.ToolManagerLabels.Export;
                Assert.Equal("File", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, file));

                Languages.LoadLanguage("de-DE");
                Assert.Equal("de-DE", Languages.GetLanguageCode());
                Assert.Equal("Datei", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, file));
                Assert.Equal("Export", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, export));

                // an unknown language keeps the current one
                Languages.LoadLanguage("xx-XX");
                Assert.Equal("de-DE", Languages.GetLanguageCode());
            }
            finally
            {
                File.Delete(german);
                Languages.LoadLanguage("en-US");
            }
        }

        [Fact]
        public void GetStringOverloadsReturnTheFileTextAndErrorsOutOfRange()
        {
            Languages.InitLanguage("en-US");
            Assert.Equal("OK", Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK));
            Assert.Equal("Head Error", Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error));
            Assert.Equal("Notes", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Notes));
            Assert.Equal("ToolID", Languages.GetString(Languages.StringTypes.COLUMNS, Languages.ColumnTypes.TOOL, 0).Id);

            Assert.Equal("#ERROR#", Languages.GetString(Languages.StringTypes.BUTTONS, 99999));
            Assert.Equal("#ERROR#", Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, -1));
            Assert.Equal("#ERROR#", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, 99999));
            Assert.Equal("#ERROR#", Languages.GetString(Languages.StringTypes.LABELS, 0));
            Assert.Equal("#ERROR#", Languages.GetString(Languages.StringTypes.COLUMNS, Languages.ColumnTypes.TOOL, 99999).Id);
        }

        [Fact]
        public void ColumnInfoManagerGivesTheColumnLayouts()
        {
            Languages.InitLanguage("en-US");
            ColumnInfoManager.InitColumnInfoManager();
            var tools = ColumnInfoManager.GetColumnInfoArray(ColumnInfoManager.ColumnTypes.TOOL);
            Assert.NotEmpty(tools);
            Assert.Equal("ToolID", ColumnInfoManager.GetColumnInfo(ColumnInfoManager.ColumnTypes.TOOL, "ToolID").Id);
            Assert.NotEmpty(ColumnInfoManager.GetColumnInfoArray(ColumnInfoManager.ColumnTypes.SUPPLIER));
        }
    }
}
