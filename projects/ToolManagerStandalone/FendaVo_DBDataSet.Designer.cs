namespace ToolManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FendaVo_DBDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableBroachingTools = ((BroachingToolsDataTable)(base.Tables["BroachingTools"]));
            if ((initTable == true)) {
                if ((this.tableBroachingTools != null)) {
                    this.tableBroachingTools.InitVars();
                }
            }
            this.tableFixtureAssemblies = ((FixtureAssembliesDataTable)(base.Tables["FixtureAssemblies"]));
            if ((initTable == true)) {
                if ((this.tableFixtureAssemblies != null)) {
                    this.tableFixtureAssemblies.InitVars();
                }
            }
            this.tableFixtureAssembliesFixtureAssemblyFavorites = ((FixtureAssembliesFixtureAssemblyFavoritesDataTable)(base.Tables["FixtureAssembliesFixtureAssemblyFavorites"]));
            if ((initTable == true)) {
                if ((this.tableFixtureAssembliesFixtureAssemblyFavorites != null)) {
                    this.tableFixtureAssembliesFixtureAssemblyFavorites.InitVars();
                }
            }
            this.tableFixtureAssemblyFavorites = ((FixtureAssemblyFavoritesDataTable)(base.Tables["FixtureAssemblyFavorites"]));
            if ((initTable == true)) {
                if ((this.tableFixtureAssemblyFavorites != null)) {
                    this.tableFixtureAssemblyFavorites.InitVars();
                }
            }
            this.tableFixtureAssemblyList = ((FixtureAssemblyListDataTable)(base.Tables["FixtureAssemblyList"]));
            if ((initTable == true)) {
                if ((this.tableFixtureAssemblyList != null)) {
                    this.tableFixtureAssemblyList.InitVars();
                }
            }
            this.tableFixtureFavorites = ((FixtureFavoritesDataTable)(base.Tables["FixtureFavorites"]));
            if ((initTable == true)) {
                if ((this.tableFixtureFavorites != null)) {
                    this.tableFixtureFavorites.InitVars();
                }
            }
            this.tableFixtures = ((FixturesDataTable)(base.Tables["Fixtures"]));
            if ((initTable == true)) {
                if ((this.tableFixtures != null)) {
                    this.tableFixtures.InitVars();
                }
            }
            this.tableFixturesFixtureFavorites = ((FixturesFixtureFavoritesDataTable)(base.Tables["FixturesFixtureFavorites"]));
            if ((initTable == true)) {
                if ((this.tableFixturesFixtureFavorites != null)) {
                    this.tableFixturesFixtureFavorites.InitVars();
                }
            }
            this.tableHolderClasses = ((HolderClassesDataTable)(base.Tables["HolderClasses"]));
            if ((initTable == true)) {
                if ((this.tableHolderClasses != null)) {
                    this.tableHolderClasses.InitVars();
                }
            }
            this.tableHolderFavorites = ((HolderFavoritesDataTable)(base.Tables["HolderFavorites"]));
            if ((initTable == true)) {
                if ((this.tableHolderFavorites != null)) {
                    this.tableHolderFavorites.InitVars();
                }
            }
            this.tableHolders = ((HoldersDataTable)(base.Tables["Holders"]));
            if ((initTable == true)) {
                if ((this.tableHolders != null)) {
                    this.tableHolders.InitVars();
                }
            }
            this.tableHoldersHolderFavorites = ((HoldersHolderFavoritesDataTable)(base.Tables["HoldersHolderFavorites"]));
            if ((initTable == true)) {
                if ((this.tableHoldersHolderFavorites != null)) {
                    this.tableHoldersHolderFavorites.InitVars();
                }
            }
            this.tableLatheToolHolderDefinitions = ((LatheToolHolderDefinitionsDataTable)(base.Tables["LatheToolHolderDefinitions"]));
            if ((initTable == true)) {
                if ((this.tableLatheToolHolderDefinitions != null)) {
                    this.tableLatheToolHolderDefinitions.InitVars();
                }
            }
            this.tableLatheToolHolderDimTypes = ((LatheToolHolderDimTypesDataTable)(base.Tables["LatheToolHolderDimTypes"]));
            if ((initTable == true)) {
                if ((this.tableLatheToolHolderDimTypes != null)) {
                    this.tableLatheToolHolderDimTypes.InitVars();
                }
            }
            this.tableLatheToolHolderTypes = ((LatheToolHolderTypesDataTable)(base.Tables["LatheToolHolderTypes"]));
            if ((initTable == true)) {
                if ((this.tableLatheToolHolderTypes != null)) {
                    this.tableLatheToolHolderTypes.InitVars();
                }
            }
            this.tableLatheToolOrientations = ((LatheToolOrientationsDataTable)(base.Tables["LatheToolOrientations"]));
            if ((initTable == true)) {
                if ((this.tableLatheToolOrientations != null)) {
                    this.tableLatheToolOrientations.InitVars();
                }
            }
            this.tableLatheToolPrimaryCuttingDirections = ((LatheToolPrimaryCuttingDirectionsDataTable)(base.Tables["LatheToolPrimaryCuttingDirections"]));
            if ((initTable == true)) {
                if ((this.tableLatheToolPrimaryCuttingDirections != null)) {
                    this.tableLatheToolPrimaryCuttingDirections.InitVars();
                }
            }
            this.tableLatheTools = ((LatheToolsDataTable)(base.Tables["LatheTools"]));
            if ((initTable == true)) {
                if ((this.tableLatheTools != null)) {
                    this.tableLatheTools.InitVars();
                }
            }
            this.tableLatheToolSizes = ((LatheToolSizesDataTable)(base.Tables["LatheToolSizes"]));
            if ((initTable == true)) {
                if ((this.tableLatheToolSizes != null)) {
                    this.tableLatheToolSizes.InitVars();
                }
            }
            this.tableMillToolFrontHolderTypes = ((MillToolFrontHolderTypesDataTable)(base.Tables["MillToolFrontHolderTypes"]));
            if ((initTable == true)) {
                if ((this.tableMillToolFrontHolderTypes != null)) {
                    this.tableMillToolFrontHolderTypes.InitVars();
                }
            }
            this.tableMillToolHolderTypes = ((MillToolHolderTypesDataTable)(base.Tables["MillToolHolderTypes"]));
            if ((initTable == true)) {
                if ((this.tableMillToolHolderTypes != null)) {
                    this.tableMillToolHolderTypes.InitVars();
                }
            }
            this.tableMillToolOrientations = ((MillToolOrientationsDataTable)(base.Tables["MillToolOrientations"]));
            if ((initTable == true)) {
                if ((this.tableMillToolOrientations != null)) {
                    this.tableMillToolOrientations.InitVars();
                }
            }
            this.tableMillTools = ((MillToolsDataTable)(base.Tables["MillTools"]));
            if ((initTable == true)) {
                if ((this.tableMillTools != null)) {
                    this.tableMillTools.InitVars();
                }
            }
            this.tableMillToolShanks = ((MillToolShanksDataTable)(base.Tables["MillToolShanks"]));
            if ((initTable == true)) {
                if ((this.tableMillToolShanks != null)) {
                    this.tableMillToolShanks.InitVars();
                }
            }
            this.tableMillToolShankTypes = ((MillToolShankTypesDataTable)(base.Tables["MillToolShankTypes"]));
            if ((initTable == true)) {
                if ((this.tableMillToolShankTypes != null)) {
                    this.tableMillToolShankTypes.InitVars();
                }
            }
            this.tableMillToolSpindleDirections = ((MillToolSpindleDirectionsDataTable)(base.Tables["MillToolSpindleDirections"]));
            if ((initTable == true)) {
                if ((this.tableMillToolSpindleDirections != null)) {
                    this.tableMillToolSpindleDirections.InitVars();
                }
            }
            this.tableProbeTools = ((ProbeToolsDataTable)(base.Tables["ProbeTools"]));
            if ((initTable == true)) {
                if ((this.tableProbeTools != null)) {
                    this.tableProbeTools.InitVars();
                }
            }
            this.tableSuppliers = ((SuppliersDataTable)(base.Tables["Suppliers"]));
            if ((initTable == true)) {
                if ((this.tableSuppliers != null)) {
                    this.tableSuppliers.InitVars();
                }
            }
            this.tableTMiQOpType = ((TMiQOpTypeDataTable)(base.Tables["TMiQOpType"]));
            if ((initTable == true)) {
                if ((this.tableTMiQOpType != null)) {
                    this.tableTMiQOpType.InitVars();
                }
            }
            this.tableTMiQOpTypes = ((TMiQOpTypesDataTable)(base.Tables["TMiQOpTypes"]));
            if ((initTable == true)) {
                if ((this.tableTMiQOpTypes != null)) {
                    this.tableTMiQOpTypes.InitVars();
                }
            }
            this.tableTMiQPartMaterial = ((TMiQPartMaterialDataTable)(base.Tables["TMiQPartMaterial"]));
            if ((initTable == true)) {
                if ((this.tableTMiQPartMaterial != null)) {
                    this.tableTMiQPartMaterial.InitVars();
                }
            }
            this.tableTMiQToolMaterial = ((TMiQToolMaterialDataTable)(base.Tables["TMiQToolMaterial"]));
            if ((initTable == true)) {
                if ((this.tableTMiQToolMaterial != null)) {
                    this.tableTMiQToolMaterial.InitVars();
                }
            }
            this.tableToolClasses = ((ToolClassesDataTable)(base.Tables["ToolClasses"]));
            if ((initTable == true)) {
                if ((this.tableToolClasses != null)) {
                    this.tableToolClasses.InitVars();
                }
            }
            this.tableToolComboBoxLists = ((ToolComboBoxListsDataTable)(base.Tables["ToolComboBoxLists"]));
            if ((initTable == true)) {
                if ((this.tableToolComboBoxLists != null)) {
                    this.tableToolComboBoxLists.InitVars();
                }
            }
            this.tableToolFavorites = ((ToolFavoritesDataTable)(base.Tables["ToolFavorites"]));
            if ((initTable == true)) {
                if ((this.tableToolFavorites != null)) {
                    this.tableToolFavorites.InitVars();
                }
            }
            this.tableToolHolderTypes = ((ToolHolderTypesDataTable)(base.Tables["ToolHolderTypes"]));
            if ((initTable == true)) {
                if ((this.tableToolHolderTypes != null)) {
                    this.tableToolHolderTypes.InitVars();
                }
            }
            this.tableToolMaterials = ((ToolMaterialsDataTable)(base.Tables["ToolMaterials"]));
            if ((initTable == true)) {
                if ((this.tableToolMaterials != null)) {
                    this.tableToolMaterials.InitVars();
                }
            }
            this.tableTools = ((ToolsDataTable)(base.Tables["Tools"]));
            if ((initTable == true)) {
                if ((this.tableTools != null)) {
                    this.tableTools.InitVars();
                }
            }
            this.tableToolsToolFavorites = ((ToolsToolFavoritesDataTable)(base.Tables["ToolsToolFavorites"]));
            if ((initTable == true)) {
                if ((this.tableToolsToolFavorites != null)) {
                    this.tableToolsToolFavorites.InitVars();
                }
            }
            this.tableToolTypes = ((ToolTypesDataTable)(base.Tables["ToolTypes"]));
            if ((initTable == true)) {
                if ((this.tableToolTypes != null)) {
                    this.tableToolTypes.InitVars();
                }
            }
            this.tableToolUnits = ((ToolUnitsDataTable)(base.Tables["ToolUnits"]));
            if ((initTable == true)) {
                if ((this.tableToolUnits != null)) {
                    this.tableToolUnits.InitVars();
                }
            }
            this.tableGetTools = ((GetToolsDataTable)(base.Tables["GetTools"]));
            if ((initTable == true)) {
                if ((this.tableGetTools != null)) {
                    this.tableGetTools.InitVars();
                }
            }
            this.relationFK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies = this.Relations["FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies"];
            this.relationFK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites = this.Relations["FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites"];
            this.relationFK_FixtureAssemblyList_FixtureAssemblies = this.Relations["FK_FixtureAssemblyList_FixtureAssemblies"];
            this.relationFK_FixtureAssemblyList_Fixtures = this.Relations["FK_FixtureAssemblyList_Fixtures"];
            this.relationFK_FixturesFixtureFavorites_FixtureFavorites = this.Relations["FK_FixturesFixtureFavorites_FixtureFavorites"];
            this.relationFK_FixturesFixtureFavorites_Fixtures = this.Relations["FK_FixturesFixtureFavorites_Fixtures"];
            this.relationFK_Holders_HolderClass = this.Relations["FK_Holders_HolderClass"];
            this.relationFK_HoldersHolderFavorites_HolderFavorites = this.Relations["FK_HoldersHolderFavorites_HolderFavorites"];
            this.relationFK_HoldersHolderFavorites_Holders = this.Relations["FK_HoldersHolderFavorites_Holders"];
            this.relationFK_LatheTools_LatheHolderDefinitions = this.Relations["FK_LatheTools_LatheHolderDefinitions"];
            this.relationFK_LatheTools_LatheToolHolderDimTypes = this.Relations["FK_LatheTools_LatheToolHolderDimTypes"];
            this.relationFK_LatheTools_LatheToolHolderTypes = this.Relations["FK_LatheTools_LatheToolHolderTypes"];
            this.relationFK_LatheTools_LatheToolOrientation = this.Relations["FK_LatheTools_LatheToolOrientation"];
            this.relationFK_LatheTools_LatheToolPrimaryCuttingDirections = this.Relations["FK_LatheTools_LatheToolPrimaryCuttingDirections"];
            this.relationFK_LatheTools_LatheToolSizes = this.Relations["FK_LatheTools_LatheToolSizes"];
            this.relationFK_LatheTools_Tools = this.Relations["FK_LatheTools_Tools"];
            this.relationFK_MillTools_MillToolFrontHolderTypes = this.Relations["FK_MillTools_MillToolFrontHolderTypes"];
            this.relationFK_MillTools_MillToolHolderTypes = this.Relations["FK_MillTools_MillToolHolderTypes"];
            this.relationFK_MillTools_MillToolOrientations = this.Relations["FK_MillTools_MillToolOrientations"];
            this.relationFK_MillTools_MillToolShanks = this.Relations["FK_MillTools_MillToolShanks"];
            this.relationFK_MillTools_SpindleDirections = this.Relations["FK_MillTools_SpindleDirections"];
            this.relationFK_MillTools_Tools = this.Relations["FK_MillTools_Tools"];
            this.relationFK_MillToolShanks_MillToolShanks = this.Relations["FK_MillToolShanks_MillToolShanks"];
            this.relationFK_ProbeTools_MillToolFrontHolderTypes = this.Relations["FK_ProbeTools_MillToolFrontHolderTypes"];
            this.relationFK_ProbeTools_MillToolHolderTypes = this.Relations["FK_ProbeTools_MillToolHolderTypes"];
            this.relationFK_ProbeTools_MillToolOrientations = this.Relations["FK_ProbeTools_MillToolOrientations"];
            this.relationFK_ProbeTools_MillToolShanks = this.Relations["FK_ProbeTools_MillToolShanks"];
            this.relationFK_ProbeTools_MillToolShankTypes = this.Relations["FK_ProbeTools_MillToolShankTypes"];
            this.relationFK_ProbeTools_MillToolVectorOrientations = this.Relations["FK_ProbeTools_MillToolVectorOrientations"];
            this.relationFK_ProbeTools_ToolHolderTypes = this.Relations["FK_ProbeTools_ToolHolderTypes"];
            this.relationFK_Tools_Holder = this.Relations["FK_Tools_Holder"];
            this.relationFK_Tools_Suppliers = this.Relations["FK_Tools_Suppliers"];
            this.relationFK_Tools_ToolClasses = this.Relations["FK_Tools_ToolClasses"];
            this.relationFK_Tools_ToolHolderTypes = this.Relations["FK_Tools_ToolHolderTypes"];
            this.relationFK_Tools_ToolMaterials = this.Relations["FK_Tools_ToolMaterials"];
            this.relationFK_Tools_ToolTypes = this.Relations["FK_Tools_ToolTypes"];
            this.relationFK_Tools_ToolUnits = this.Relations["FK_Tools_ToolUnits"];
            this.relationFK_ToolsToolFavorite_ToolFavorites = this.Relations["FK_ToolsToolFavorite_ToolFavorites"];
            this.relationFK_ToolsToolGroups_Tools = this.Relations["FK_ToolsToolGroups_Tools"];
        }
    }
}
