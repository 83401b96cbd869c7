/*
 * Creates the two parsers behind IFactory. DecompressPackage asks for the GTC parser when it finds
 * a .p21 file and for the MachiningCloud parser otherwise, then calls Parse on the one it gets.
 */
namespace ToolManager.GTC
{
    public class Factory_Manager : IAbstractFactory
    {
        public IFactory CreateFactoryForGTC()
        {
            return new Factory_GTC();
        }

        public IFactory CreateFactoryForMachining()
        {
            return new Factory_MachiningCloud();
        }
    }

    public interface IAbstractFactory
    {
        IFactory CreateFactoryForGTC();
        IFactory CreateFactoryForMachining();
    }

    public interface IFactory
    {
        PackageResult Parse(string filePath, string extractedFolderPath);
    }
}
