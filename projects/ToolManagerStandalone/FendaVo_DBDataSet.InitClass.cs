/*
 * Builds the in-memory shape of a typed DataSet for tool, holder and fixture records. InitClass
 * sets the set's name, XML namespace, constraint checking and schema serialization mode. It then
 * creates each strongly typed table, keeps it in its own field and adds it to Tables, and finally
 * links parent ID columns to child ID columns with named DataRelations. Every relation is built
 * with createConstraints set to false, so the relations give navigation between rows but add no
 * unique or foreign-key constraints of their own. The private ShouldSerialize methods all return
 * false, which tells component-model serialization not to persist each table property on its own.
 * Tables must belong to this set before any relation naming their columns is added, which is why
 * all tables come first.
 */
namespace ToolManager {
    public partial class FendaVo_DBDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Lays out the whole schema in one pass: settings first, then tables, then relations.
        /// Running it a second time on the same instance would add relation names already present,
        /// which DataRelationCollection rejects with a DuplicateNameException. DebuggerNonUserCode
        /// makes the debugger step over this body when Just My Code is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            // DataSetName becomes the root element name when the set is written as XML and names
            // the set in the schema it writes.
            this.DataSetName = "FendaVo_DBDataSet";
            // An empty Prefix means written XML elements carry no namespace prefix and sit in the
            // default namespace set on the next line.
            this.Prefix = "";
            // This namespace is stamped on the schema and XML this set writes. Changing it would
            // make files written before and after the change disagree on the namespace their
            // elements belong to.
            this.Namespace = "http://tempuri.org/FendaVo_DBDataSet.xsd";
            // With EnforceConstraints true, constraints held by the tables are checked as rows
            // change, and a violating row throws. The relations below contribute none of these
            // constraints, because each one is created with createConstraints false.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialized payloads of this set carry the full schema. A
            // receiver therefore rebuilds tables and relations from the stream itself instead of
            // relying on this typed class to define them.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is constructed, kept in a typed field for the strongly typed accessors,
            // and added to Tables at once. That add is what makes the table belong to this set,
            // which every Relations.Add further down requires. BroachingTools takes part in no
            // relation built here.
            this.tableBroachingTools = new BroachingToolsDataTable();
            base.Tables.Add(this.tableBroachingTools);
            // FixtureAssemblies is the parent in two relations below, to the favorites junction
            // table and to FixtureAssemblyList, both keyed on FixtureAssemblyID.
            this.tableFixtureAssemblies = new FixtureAssembliesDataTable();
            base.Tables.Add(this.tableFixtureAssemblies);
            // This table is the child of both FixtureAssemblies and FixtureAssemblyFavorites
            // below, so each row pairs one assembly ID with one favorite ID.
            this.tableFixtureAssembliesFixtureAssemblyFavorites = new FixtureAssembliesFixtureAssemblyFavoritesDataTable();
            base.Tables.Add(this.tableFixtureAssembliesFixtureAssemblyFavorites);
            this.tableFixtureAssemblyFavorites = new FixtureAssemblyFavoritesDataTable();
            base.Tables.Add(this.tableFixtureAssemblyFavorites);
            // FixtureAssemblyList is the child of both FixtureAssemblies and Fixtures, so each row
            // ties a fixture to an assembly through their two ID columns.
            this.tableFixtureAssemblyList = new FixtureAssemblyListDataTable();
            base.Tables.Add(this.tableFixtureAssemblyList);
            this.tableFixtureFavorites = new FixtureFavoritesDataTable();
            base.Tables.Add(this.tableFixtureFavorites);
            // Fixtures is the parent of FixtureAssemblyList and FixturesFixtureFavorites, in both
            // cases through FixtureID.
            this.tableFixtures = new FixturesDataTable();
            base.Tables.Add(this.tableFixtures);
            // FixturesFixtureFavorites pairs a FixtureID with a FixtureFavoriteID, the same
            // junction pattern used for assembly favorites.
            this.tableFixturesFixtureFavorites = new FixturesFixtureFavoritesDataTable();
            base.Tables.Add(this.tableFixturesFixtureFavorites);
            // HolderClasses appears below only as the parent of Holders, through HolderClassID.
            this.tableHolderClasses = new HolderClassesDataTable();
            base.Tables.Add(this.tableHolderClasses);
            this.tableHolderFavorites = new HolderFavoritesDataTable();
            base.Tables.Add(this.tableHolderFavorites);
            // Holders sits mid-chain. It is the child of HolderClasses and the parent of both
            // HoldersHolderFavorites and Tools through HolderID, so GetChildRows on a holder
            // reaches the tools that reference it.
            this.tableHolders = new HoldersDataTable();
            base.Tables.Add(this.tableHolders);
            this.tableHoldersHolderFavorites = new HoldersHolderFavoritesDataTable();
            base.Tables.Add(this.tableHoldersHolderFavorites);
            // The lathe holder, dimension-type, orientation, cutting-direction and size tables
            // created around here are each a parent of LatheTools below, matched on one ID column
            // per lookup.
            this.tableLatheToolHolderDefinitions = new LatheToolHolderDefinitionsDataTable();
            base.Tables.Add(this.tableLatheToolHolderDefinitions);
            this.tableLatheToolHolderDimTypes = new LatheToolHolderDimTypesDataTable();
            base.Tables.Add(this.tableLatheToolHolderDimTypes);
            this.tableLatheToolHolderTypes = new LatheToolHolderTypesDataTable();
            base.Tables.Add(this.tableLatheToolHolderTypes);
            this.tableLatheToolOrientations = new LatheToolOrientationsDataTable();
            base.Tables.Add(this.tableLatheToolOrientations);
            this.tableLatheToolPrimaryCuttingDirections = new LatheToolPrimaryCuttingDirectionsDataTable();
            base.Tables.Add(this.tableLatheToolPrimaryCuttingDirections);
            // LatheTools is the child of every lathe lookup and also of Tools through ToolID, so a
            // lathe tool row can reach its shared Tools row with GetParentRow.
            this.tableLatheTools = new LatheToolsDataTable();
            base.Tables.Add(this.tableLatheTools);
            this.tableLatheToolSizes = new LatheToolSizesDataTable();
            base.Tables.Add(this.tableLatheToolSizes);
            // MillToolFrontHolderTypes, MillToolHolderTypes, MillToolOrientations and
            // MillToolShanks are each a parent of both MillTools and ProbeTools below, so probe
            // records share the mill lookups.
            this.tableMillToolFrontHolderTypes = new MillToolFrontHolderTypesDataTable();
            base.Tables.Add(this.tableMillToolFrontHolderTypes);
            this.tableMillToolHolderTypes = new MillToolHolderTypesDataTable();
            base.Tables.Add(this.tableMillToolHolderTypes);
            this.tableMillToolOrientations = new MillToolOrientationsDataTable();
            base.Tables.Add(this.tableMillToolOrientations);
            // Besides the shared mill lookups, MillTools takes ToolID from Tools and a spindle
            // direction from MillToolSpindleDirections.
            this.tableMillTools = new MillToolsDataTable();
            base.Tables.Add(this.tableMillTools);
            // MillToolShanks is both a child, of MillToolShankTypes through ShankTypeID, and a
            // parent, of MillTools and ProbeTools through MillToolShankID.
            this.tableMillToolShanks = new MillToolShanksDataTable();
            base.Tables.Add(this.tableMillToolShanks);
            this.tableMillToolShankTypes = new MillToolShankTypesDataTable();
            base.Tables.Add(this.tableMillToolShankTypes);
            this.tableMillToolSpindleDirections = new MillToolSpindleDirectionsDataTable();
            base.Tables.Add(this.tableMillToolSpindleDirections);
            // ProbeTools has no relation to Tools here. Its parents are the mill lookup tables,
            // MillToolShankTypes and ToolHolderTypes.
            this.tableProbeTools = new ProbeToolsDataTable();
            base.Tables.Add(this.tableProbeTools);
            // Suppliers is used below only as the parent of Tools, through SupplierID.
            this.tableSuppliers = new SuppliersDataTable();
            base.Tables.Add(this.tableSuppliers);
            // The four TMiQ tables, like ToolComboBoxLists and GetTools further down, are named by
            // no relation built in this method, so GetChildRows and GetParentRow have no link from
            // them to the other tables.
            this.tableTMiQOpType = new TMiQOpTypeDataTable();
            base.Tables.Add(this.tableTMiQOpType);
            this.tableTMiQOpTypes = new TMiQOpTypesDataTable();
            base.Tables.Add(this.tableTMiQOpTypes);
            this.tableTMiQPartMaterial = new TMiQPartMaterialDataTable();
            base.Tables.Add(this.tableTMiQPartMaterial);
            this.tableTMiQToolMaterial = new TMiQToolMaterialDataTable();
            base.Tables.Add(this.tableTMiQToolMaterial);
            this.tableToolClasses = new ToolClassesDataTable();
            base.Tables.Add(this.tableToolClasses);
            this.tableToolComboBoxLists = new ToolComboBoxListsDataTable();
            base.Tables.Add(this.tableToolComboBoxLists);
            this.tableToolFavorites = new ToolFavoritesDataTable();
            base.Tables.Add(this.tableToolFavorites);
            this.tableToolHolderTypes = new ToolHolderTypesDataTable();
            base.Tables.Add(this.tableToolHolderTypes);
            this.tableToolMaterials = new ToolMaterialsDataTable();
            base.Tables.Add(this.tableToolMaterials);
            // Tools is the hub of the schema. It is the parent of LatheTools, MillTools and
            // ToolsToolFavorites through ToolID, and the child of Holders, Suppliers, ToolClasses,
            // ToolHolderTypes, ToolMaterials, ToolTypes and ToolUnits.
            this.tableTools = new ToolsDataTable();
            base.Tables.Add(this.tableTools);
            this.tableToolsToolFavorites = new ToolsToolFavoritesDataTable();
            base.Tables.Add(this.tableToolsToolFavorites);
            this.tableToolTypes = new ToolTypesDataTable();
            base.Tables.Add(this.tableToolTypes);
            this.tableToolUnits = new ToolUnitsDataTable();
            base.Tables.Add(this.tableToolUnits);
            // GetTools is the last table added, and no relation below names its columns.
            this.tableGetTools = new GetToolsDataTable();
            base.Tables.Add(this.tableGetTools);
            // Each DataRelation takes the parent key columns first and the child columns second.
            // The arrays must match in length and column type, or the constructor throws. The
            // final false stops it from creating a UniqueConstraint on the parent and a
            // ForeignKeyConstraint on the child, so a child row whose ID has no parent row is
            // still accepted.
            this.relationFK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies = new global::System.Data.DataRelation("FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies", new global::System.Data.DataColumn[] {
                        this.tableFixtureAssemblies.FixtureAssemblyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFixtureAssembliesFixtureAssemblyFavorites.FixtureAssemblyIDColumn}, false);
            // Relations.Add checks that both tables belong to this DataSet, which is why all
            // tables were added first. A name already in the collection throws
            // DuplicateNameException.
            this.Relations.Add(this.relationFK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblies);
            // This is the second half of the assembly favorites junction:
            // FixtureAssemblyFavorites.FixtureAssemblyFavoriteID is the parent of the same-named
            // column in the junction table.
            this.relationFK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites = new global::System.Data.DataRelation("FK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites", new global::System.Data.DataColumn[] {
                        this.tableFixtureAssemblyFavorites.FixtureAssemblyFavoriteIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFixtureAssembliesFixtureAssemblyFavorites.FixtureAssemblyFavoriteIDColumn}, false);
            this.Relations.Add(this.relationFK_FixtureAssembliesFixtureAssemblyFavorites_FixtureAssemblyFavorites);
            // FixtureAssemblies.FixtureAssemblyID is already the parent column of the junction
            // relation above. A single parent column may serve any number of relations.
            this.relationFK_FixtureAssemblyList_FixtureAssemblies = new global::System.Data.DataRelation("FK_FixtureAssemblyList_FixtureAssemblies", new global::System.Data.DataColumn[] {
                        this.tableFixtureAssemblies.FixtureAssemblyIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFixtureAssemblyList.FixtureAssemblyIDColumn}, false);
            this.Relations.Add(this.relationFK_FixtureAssemblyList_FixtureAssemblies);
            // With the previous relation, code can walk from an assembly down to its list rows and
            // from each list row up to its Fixtures row.
            this.relationFK_FixtureAssemblyList_Fixtures = new global::System.Data.DataRelation("FK_FixtureAssemblyList_Fixtures", new global::System.Data.DataColumn[] {
                        this.tableFixtures.FixtureIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFixtureAssemblyList.FixtureIDColumn}, false);
            this.Relations.Add(this.relationFK_FixtureAssemblyList_Fixtures);
            // FixtureFavoriteID in the junction table points at FixtureFavorites, so the favorites
            // of a fixture are found by first collecting its junction rows.
            this.relationFK_FixturesFixtureFavorites_FixtureFavorites = new global::System.Data.DataRelation("FK_FixturesFixtureFavorites_FixtureFavorites", new global::System.Data.DataColumn[] {
                        this.tableFixtureFavorites.FixtureFavoriteIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFixturesFixtureFavorites.FixtureFavoriteIDColumn}, false);
            this.Relations.Add(this.relationFK_FixturesFixtureFavorites_FixtureFavorites);
            // Fixtures.FixtureID as parent completes the fixture favorites junction; a junction
            // row lacking either parent simply returns null from GetParentRow.
            this.relationFK_FixturesFixtureFavorites_Fixtures = new global::System.Data.DataRelation("FK_FixturesFixtureFavorites_Fixtures", new global::System.Data.DataColumn[] {
                        this.tableFixtures.FixtureIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFixturesFixtureFavorites.FixtureIDColumn}, false);
            this.Relations.Add(this.relationFK_FixturesFixtureFavorites_Fixtures);
            // A holder whose HolderClassID has no row in HolderClasses is still accepted, because
            // no constraint is created, and GetParentRow for this relation returns null for it.
            this.relationFK_Holders_HolderClass = new global::System.Data.DataRelation("FK_Holders_HolderClass", new global::System.Data.DataColumn[] {
                        this.tableHolderClasses.HolderClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHolders.HolderClassIDColumn}, false);
            this.Relations.Add(this.relationFK_Holders_HolderClass);
            // HolderFavorites is the parent side for favorite IDs in HoldersHolderFavorites.
            this.relationFK_HoldersHolderFavorites_HolderFavorites = new global::System.Data.DataRelation("FK_HoldersHolderFavorites_HolderFavorites", new global::System.Data.DataColumn[] {
                        this.tableHolderFavorites.HolderFavoriteIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHoldersHolderFavorites.HolderFavoriteIDColumn}, false);
            this.Relations.Add(this.relationFK_HoldersHolderFavorites_HolderFavorites);
            // Holders.HolderID is the parent of two relations, this one and the Tools relation
            // added later, so deleting a holder row cascades through neither, because no
            // ForeignKeyConstraint exists.
            this.relationFK_HoldersHolderFavorites_Holders = new global::System.Data.DataRelation("FK_HoldersHolderFavorites_Holders", new global::System.Data.DataColumn[] {
                        this.tableHolders.HolderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHoldersHolderFavorites.HolderIDColumn}, false);
            this.Relations.Add(this.relationFK_HoldersHolderFavorites_Holders);
            // The relation is named LatheHolderDefinitions while the parent table is
            // LatheToolHolderDefinitions. Code that fetches it from Relations by name must use the
            // string exactly as written here.
            this.relationFK_LatheTools_LatheHolderDefinitions = new global::System.Data.DataRelation("FK_LatheTools_LatheHolderDefinitions", new global::System.Data.DataColumn[] {
                        this.tableLatheToolHolderDefinitions.LatheToolHolderDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.LatheToolHolderDefinitionIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_LatheHolderDefinitions);
            // For example, a LatheTools row whose LatheToolHolderDimTypeID is 3 finds, through
            // this relation, the LatheToolHolderDimTypes row whose ID is 3, or null if there is
            // none.
            this.relationFK_LatheTools_LatheToolHolderDimTypes = new global::System.Data.DataRelation("FK_LatheTools_LatheToolHolderDimTypes", new global::System.Data.DataColumn[] {
                        this.tableLatheToolHolderDimTypes.LatheToolHolderDimTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.LatheToolHolderDimTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_LatheToolHolderDimTypes);
            // The lathe holder type lookup joins on LatheToolHolderTypeID, a column name shared by
            // parent and child.
            this.relationFK_LatheTools_LatheToolHolderTypes = new global::System.Data.DataRelation("FK_LatheTools_LatheToolHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableLatheToolHolderTypes.LatheToolHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.LatheToolHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_LatheToolHolderTypes);
            // The relation name says LatheToolOrientation in the singular while the table is
            // LatheToolOrientations, so lookups by name must match this spelling.
            this.relationFK_LatheTools_LatheToolOrientation = new global::System.Data.DataRelation("FK_LatheTools_LatheToolOrientation", new global::System.Data.DataColumn[] {
                        this.tableLatheToolOrientations.LatheToolOrientationIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.LatheToolOrientationIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_LatheToolOrientation);
            // The cutting direction lookup joins on LatheToolPrimaryCuttingDirectionID.
            this.relationFK_LatheTools_LatheToolPrimaryCuttingDirections = new global::System.Data.DataRelation("FK_LatheTools_LatheToolPrimaryCuttingDirections", new global::System.Data.DataColumn[] {
                        this.tableLatheToolPrimaryCuttingDirections.LatheToolPrimaryCuttingDirectionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.LatheToolPrimaryCuttingDirectionIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_LatheToolPrimaryCuttingDirections);
            // The size lookup joins on LatheToolSizeID.
            this.relationFK_LatheTools_LatheToolSizes = new global::System.Data.DataRelation("FK_LatheTools_LatheToolSizes", new global::System.Data.DataColumn[] {
                        this.tableLatheToolSizes.LatheToolSizeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.LatheToolSizeIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_LatheToolSizes);
            // LatheTools.ToolID links each lathe row back to its general Tools row. Tools is the
            // parent, so one tool may have several lathe rows, since nothing here makes the child
            // column unique.
            this.relationFK_LatheTools_Tools = new global::System.Data.DataRelation("FK_LatheTools_Tools", new global::System.Data.DataColumn[] {
                        this.tableTools.ToolIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLatheTools.ToolIDColumn}, false);
            this.Relations.Add(this.relationFK_LatheTools_Tools);
            // The front holder type table feeds MillTools here and ProbeTools further down through
            // a different child column.
            this.relationFK_MillTools_MillToolFrontHolderTypes = new global::System.Data.DataRelation("FK_MillTools_MillToolFrontHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableMillToolFrontHolderTypes.MillToolFrontHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillTools.MillToolFrontHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_MillTools_MillToolFrontHolderTypes);
            // MillToolHolderTypes is the parent here and again for ProbeToolHolderTypeID below.
            this.relationFK_MillTools_MillToolHolderTypes = new global::System.Data.DataRelation("FK_MillTools_MillToolHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableMillToolHolderTypes.MillToolHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillTools.MillToolHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_MillTools_MillToolHolderTypes);
            // MillToolOrientationID is shared by three relations: this one and two into
            // ProbeTools.
            this.relationFK_MillTools_MillToolOrientations = new global::System.Data.DataRelation("FK_MillTools_MillToolOrientations", new global::System.Data.DataColumn[] {
                        this.tableMillToolOrientations.MillToolOrientationIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillTools.MillToolOrientationIDColumn}, false);
            this.Relations.Add(this.relationFK_MillTools_MillToolOrientations);
            // MillTools takes its shank from MillToolShanks, which in turn takes its type from
            // MillToolShankTypes, giving a two-step GetParentRow chain from tool to shank type.
            this.relationFK_MillTools_MillToolShanks = new global::System.Data.DataRelation("FK_MillTools_MillToolShanks", new global::System.Data.DataColumn[] {
                        this.tableMillToolShanks.MillToolShankIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillTools.MillToolShankIDColumn}, false);
            this.Relations.Add(this.relationFK_MillTools_MillToolShanks);
            // The relation name drops the MillTool prefix, but the parent is
            // MillToolSpindleDirections.MillToolSpindleDirectionID.
            this.relationFK_MillTools_SpindleDirections = new global::System.Data.DataRelation("FK_MillTools_SpindleDirections", new global::System.Data.DataColumn[] {
                        this.tableMillToolSpindleDirections.MillToolSpindleDirectionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillTools.MillToolSpindleDirectionIDColumn}, false);
            this.Relations.Add(this.relationFK_MillTools_SpindleDirections);
            // MillTools.ToolID links each mill row to its Tools row, mirroring the lathe relation.
            this.relationFK_MillTools_Tools = new global::System.Data.DataRelation("FK_MillTools_Tools", new global::System.Data.DataColumn[] {
                        this.tableTools.ToolIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillTools.ToolIDColumn}, false);
            this.Relations.Add(this.relationFK_MillTools_Tools);
            // Despite the name, the parent is MillToolShankTypes.MillToolShankTypeID and the child
            // column is MillToolShanks.ShankTypeID. Differing column names are allowed because
            // columns are matched by array position, not by name.
            this.relationFK_MillToolShanks_MillToolShanks = new global::System.Data.DataRelation("FK_MillToolShanks_MillToolShanks", new global::System.Data.DataColumn[] {
                        this.tableMillToolShankTypes.MillToolShankTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMillToolShanks.ShankTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_MillToolShanks_MillToolShanks);
            // ProbeToolFrontHolderTypeID in ProbeTools points into the same
            // MillToolFrontHolderTypes rows that mill tools use.
            this.relationFK_ProbeTools_MillToolFrontHolderTypes = new global::System.Data.DataRelation("FK_ProbeTools_MillToolFrontHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableMillToolFrontHolderTypes.MillToolFrontHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolFrontHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_MillToolFrontHolderTypes);
            // ProbeToolHolderTypeID points at MillToolHolderTypes, again shared with MillTools.
            this.relationFK_ProbeTools_MillToolHolderTypes = new global::System.Data.DataRelation("FK_ProbeTools_MillToolHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableMillToolHolderTypes.MillToolHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_MillToolHolderTypes);
            // This is the first of two relations from MillToolOrientations into ProbeTools. Each
            // resolves its own child column, so a probe with orientation 1 and vector orientation
            // 4 reaches two different parent rows.
            this.relationFK_ProbeTools_MillToolOrientations = new global::System.Data.DataRelation("FK_ProbeTools_MillToolOrientations", new global::System.Data.DataColumn[] {
                        this.tableMillToolOrientations.MillToolOrientationIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolOrientationIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_MillToolOrientations);
            // ProbeToolShankID points at MillToolShanks, the same shank rows mill tools use.
            this.relationFK_ProbeTools_MillToolShanks = new global::System.Data.DataRelation("FK_ProbeTools_MillToolShanks", new global::System.Data.DataColumn[] {
                        this.tableMillToolShanks.MillToolShankIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolShankIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_MillToolShanks);
            // ProbeTools also links straight to MillToolShankTypes. Its shank row carries its own
            // shank type, and these relations do not require the two to agree.
            this.relationFK_ProbeTools_MillToolShankTypes = new global::System.Data.DataRelation("FK_ProbeTools_MillToolShankTypes", new global::System.Data.DataColumn[] {
                        this.tableMillToolShankTypes.MillToolShankTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolShankTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_MillToolShankTypes);
            // This is the second relation from MillToolOrientations, on
            // ProbeToolVectorOrientationID. Callers must pick it by name or field to get the
            // vector orientation rather than the plain one.
            this.relationFK_ProbeTools_MillToolVectorOrientations = new global::System.Data.DataRelation("FK_ProbeTools_MillToolVectorOrientations", new global::System.Data.DataColumn[] {
                        this.tableMillToolOrientations.MillToolOrientationIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolVectorOrientationIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_MillToolVectorOrientations);
            // ToolHolderTypes is the parent of ProbeTools here and of Tools below, on differently
            // named child columns.
            this.relationFK_ProbeTools_ToolHolderTypes = new global::System.Data.DataRelation("FK_ProbeTools_ToolHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableToolHolderTypes.ToolHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProbeTools.ProbeToolToolHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ProbeTools_ToolHolderTypes);
            // Tools.HolderID points at Holders, completing the path from holder class to holder to
            // tool.
            this.relationFK_Tools_Holder = new global::System.Data.DataRelation("FK_Tools_Holder", new global::System.Data.DataColumn[] {
                        this.tableHolders.HolderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.HolderIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_Holder);
            // Tools.SupplierID points at Suppliers; a null SupplierID in a tool row gives no
            // parent row.
            this.relationFK_Tools_Suppliers = new global::System.Data.DataRelation("FK_Tools_Suppliers", new global::System.Data.DataColumn[] {
                        this.tableSuppliers.SupplierIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.SupplierIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_Suppliers);
            // ToolClassID ties each tool to a ToolClasses row.
            this.relationFK_Tools_ToolClasses = new global::System.Data.DataRelation("FK_Tools_ToolClasses", new global::System.Data.DataColumn[] {
                        this.tableToolClasses.ToolClassIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.ToolClassIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_ToolClasses);
            // ToolHolderTypeID in Tools uses the same parent column as the probe relation above.
            this.relationFK_Tools_ToolHolderTypes = new global::System.Data.DataRelation("FK_Tools_ToolHolderTypes", new global::System.Data.DataColumn[] {
                        this.tableToolHolderTypes.ToolHolderTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.ToolHolderTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_ToolHolderTypes);
            // The parent column is ToolMaterialID, but the child column in Tools is named
            // MaterialID.
            this.relationFK_Tools_ToolMaterials = new global::System.Data.DataRelation("FK_Tools_ToolMaterials", new global::System.Data.DataColumn[] {
                        this.tableToolMaterials.ToolMaterialIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.MaterialIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_ToolMaterials);
            // ToolTypeID ties each tool to a ToolTypes row.
            this.relationFK_Tools_ToolTypes = new global::System.Data.DataRelation("FK_Tools_ToolTypes", new global::System.Data.DataColumn[] {
                        this.tableToolTypes.ToolTypeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.ToolTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_ToolTypes);
            // ToolUnitID ties each tool to a ToolUnits row.
            this.relationFK_Tools_ToolUnits = new global::System.Data.DataRelation("FK_Tools_ToolUnits", new global::System.Data.DataColumn[] {
                        this.tableToolUnits.ToolUnitIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTools.ToolUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_Tools_ToolUnits);
            // The relation name says ToolsToolFavorite in the singular. The parent is
            // ToolFavorites.ToolFavoriteID and the child is the junction table ToolsToolFavorites.
            this.relationFK_ToolsToolFavorite_ToolFavorites = new global::System.Data.DataRelation("FK_ToolsToolFavorite_ToolFavorites", new global::System.Data.DataColumn[] {
                        this.tableToolFavorites.ToolFavoriteIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableToolsToolFavorites.ToolFavoriteIDColumn}, false);
            this.Relations.Add(this.relationFK_ToolsToolFavorite_ToolFavorites);
            // The name mentions ToolsToolGroups, but the child table is ToolsToolFavorites, linked
            // on ToolID. This relation is added last.
            this.relationFK_ToolsToolGroups_Tools = new global::System.Data.DataRelation("FK_ToolsToolGroups_Tools", new global::System.Data.DataColumn[] {
                        this.tableTools.ToolIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableToolsToolFavorites.ToolIDColumn}, false);
            this.Relations.Add(this.relationFK_ToolsToolGroups_Tools);
        }
    
        /// <summary>
        /// ShouldSerialize followed by a property name is found by name through
        /// System.ComponentModel, so these private methods are called even with no caller in code.
        /// Returning false keeps designer serialization from writing the BroachingTools property as
        /// a value of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeBroachingTools() {
            // A constant false means the answer never depends on the table's contents; even a
            // table full of rows is reported as not needing property serialization.
            return false;
        }
    
        /// <summary>
        /// FixtureAssemblies reports false the same way. Its rows travel with the DataSet's own
        /// data and schema rather than through this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixtureAssemblies() {
            return false;
        }
    
        /// <summary>
        /// Property-based serializers skip the FixtureAssembliesFixtureAssemblyFavorites property
        /// because this returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixtureAssembliesFixtureAssemblyFavorites() {
            return false;
        }
    
        /// <summary>
        /// FixtureAssemblyFavorites is excluded from property serialization the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixtureAssemblyFavorites() {
            return false;
        }
    
        /// <summary>
        /// FixtureAssemblyList is excluded from property serialization, although it is a child of
        /// two relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixtureAssemblyList() {
            return false;
        }
    
        /// <summary>
        /// FixtureFavorites is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixtureFavorites() {
            return false;
        }
    
        /// <summary>
        /// Fixtures, parent of two relations, is still reported as not needing property
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixtures() {
            return false;
        }
    
        /// <summary>
        /// FixturesFixtureFavorites is excluded the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFixturesFixtureFavorites() {
            return false;
        }
    
        /// <summary>
        /// HolderClasses is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeHolderClasses() {
            return false;
        }
    
        /// <summary>
        /// HolderFavorites is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeHolderFavorites() {
            return false;
        }
    
        /// <summary>
        /// Holders is excluded from property serialization, although it is parent of both the
        /// holder favorites junction and Tools.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeHolders() {
            return false;
        }
    
        /// <summary>
        /// HoldersHolderFavorites is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeHoldersHolderFavorites() {
            return false;
        }
    
        /// <summary>
        /// LatheToolHolderDefinitions is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheToolHolderDefinitions() {
            return false;
        }
    
        /// <summary>
        /// LatheToolHolderDimTypes is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheToolHolderDimTypes() {
            return false;
        }
    
        /// <summary>
        /// LatheToolHolderTypes is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheToolHolderTypes() {
            return false;
        }
    
        /// <summary>
        /// LatheToolOrientations is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheToolOrientations() {
            return false;
        }
    
        /// <summary>
        /// LatheToolPrimaryCuttingDirections is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheToolPrimaryCuttingDirections() {
            return false;
        }
    
        /// <summary>
        /// LatheTools, child of seven relations, is still reported as not needing property
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheTools() {
            return false;
        }
    
        /// <summary>
        /// LatheToolSizes is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLatheToolSizes() {
            return false;
        }
    
        /// <summary>
        /// MillToolFrontHolderTypes, shared by mill and probe tools, is excluded from property
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillToolFrontHolderTypes() {
            return false;
        }
    
        /// <summary>
        /// MillToolHolderTypes is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillToolHolderTypes() {
            return false;
        }
    
        /// <summary>
        /// MillToolOrientations is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillToolOrientations() {
            return false;
        }
    
        /// <summary>
        /// MillTools is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillTools() {
            return false;
        }
    
        /// <summary>
        /// MillToolShanks is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillToolShanks() {
            return false;
        }
    
        /// <summary>
        /// MillToolShankTypes is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillToolShankTypes() {
            return false;
        }
    
        /// <summary>
        /// MillToolSpindleDirections is excluded from property serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeMillToolSpindleDirections() {
            return false;
        }
    
        /// <summary>
        /// ProbeTools is excluded from property serialization; its rows and its many lookup
        /// relations persist through the DataSet as a whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeProbeTools() {
            return false;
        }
    
        /// <summary>
        /// Suppliers is excluded from property serialization like each table above, so a
        /// PropertyGrid shows the property in its default style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeSuppliers() {
            return false;
        }
    }
}

#pragma warning restore 1591
