#!/usr/bin/env python3
# Writes the run-time files that Languages and ColumnInfoManager read, from the enums in
# projects/ToolManagerStandalone/Lang/Languages.cs:
# - InstDir/lang/en-US.xml: the English language file InitLanguage requires. One Item per ID the
#   code can look up (type = StringTypes name, subtype = LabelTypes/ColumnTypes name, ID = enum
#   member name, as Languages.ParseXmlItem reads them); the text is the readable form of the ID.
# - InstDir/default/<list>.xml: the default column layout per grid (the format
#   ColumnInfoManager.SaveXml writes and ReadColumnInfoFile reads), one Column per column ID.
import os
import re
from xml.sax.saxutils import quoteattr

here = os.path.dirname(os.path.abspath(__file__))
source = os.path.join(here, "..", "projects", "ToolManagerStandalone", "Lang", "Languages.cs")
text = re.sub(r"//[^\n]*", "", open(source, encoding="utf-8-sig").read())

enums = {}
for match in re.finditer(r"public enum (\w+)\s*\{([^}]*)\}", text):
    members = [m.split("=")[0].strip() for m in match.group(2).split(",") if m.strip()]
    enums[match.group(1)] = [m for m in members if m != "ERROR"]

# Which enum fills which row (Languages.FillLabels / FillColumns); FRITZ has no row.
label_rows = {
    "TOOLMANAGER": "ToolManagerLabels", "DETAILS": "DetailsLabels", "TOOL": "ToolLabels",
    "SETTINGS": "SettingsLabels", "LICENSE_REQUEST": "LicReqLabels", "FIXTURE_ASSY_NAME": "FixtAssyNameLabels",
    "TYPES": "TypesLabels", "MATERIAL": "MaterialLabels", "TOOL_TYPES": "ToolTypeLabels",
    "FILE_TYPES": "FileTypeLabels", "GIBBS": "GibbsLabels", "DIR_OR": "DirOrLabels", "DXF": "DXFLabels",
    "DB_CONFIG_WIZARD": "DbConfigWizardLabels", "TOOL_UNITS": "ToolUnitLabels", "TOOL_HOLDER": "ToolHolderLabels",
    "MILL_SHANK": "MillShankLabels", "MILL_HOLDER": "MillHolderLabels", "MILL_FRONT_HOLDER": "MillFrontHolderLabels",
    "LATHE_HOLDER": "LatheHolderLabels",
}
column_rows = {
    "TOOL": ("ToolColumns", "Tool_List.xml"), "HOLDER": ("HolderColumns", "Hldr_List.xml"),
    "FIXTURE": ("FixtureColumns", "Fix_List.xml"), "FIXTURE_ASSEMBLY": ("FixtureAssemblyColumns", "Fix_Ass_List.xml"),
    "SUPPLIER": ("SupplierColumns", "Sup_List.xml"),
}
assert set(label_rows) | {"FRITZ"} == set(enums["LabelTypes"]), "LabelTypes rows changed"
assert set(column_rows) == set(enums["ColumnTypes"]), "ColumnTypes rows changed"


# Texts the code fills in (string.Format with {0}, or Replace of "$TYPE", "$NAME"...): the
# placeholder its callers fill, after the readable ID.
placeholders = {
    ("Popup_Messages", "", "DemoRemMsg"): "{0}",
    ("Popup_Messages", "", "Err_DB_Compatibility_Type_1"): "$TYPE",
    ("Popup_Messages", "", "Inf_Select_Type"): "$TYPE",
    ("Popup_Messages", "", "Inf_Verify_TG"): "$TYPE",
    ("Popup_Messages", "", "Err_Delete"): "$NAME",
    ("Popup_Messages", "", "Err_Directory"): "$NAME",
    ("Popup_Messages", "", "Err_Edit"): "$NAME",
    ("Popup_Messages", "", "War_Delete"): "$NAME",
    ("Popup_Messages", "", "War_File_Replace"): "$NAME",
    ("Popup_Messages", "", "Err_Formatting"): "$ROW $COLUMN",
    ("Popup_Messages", "", "Inf_Lic_Expires"): "$DAYS",
    ("Labels", "Settings", "Lic_Expires"): "$DAYS",
    ("Labels", "Details", "Add_Type"): "$TYPE",
    ("Labels", "Details", "Delete_Type"): "$TYPE",
    ("Labels", "Details", "LocationConfirmDelete"): "{0}",
    ("Labels", "Details", "LocationContains"): "{0}",
}


def title(name):
    """Type/subtype attribute: the enum member in title case (LABELS -> Labels), matched ignoring case."""
    return "_".join(part.capitalize() for part in name.split("_"))


def readable(name):
    """Zip_Code -> Zip Code, JobNumber -> Job Number, _80_C -> 80 C."""
    words = re.sub(r"(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ", name.replace("_", " "))
    return " ".join(words.split())


items = []
for row, enum in label_rows.items():
    items += [("Labels", title(row), member) for member in enums[enum]]
for row, (enum, _) in column_rows.items():
    items += [("Columns", title(row), member) for member in enums[enum]]
items += [("Buttons", "", member) for member in enums["Buttons"]]
items += [("Popup_Messages", "", member) for member in enums["PopupMessages"]]

lang_dir = os.path.join(here, "InstDir", "lang")
os.makedirs(lang_dir, exist_ok=True)
with open(os.path.join(lang_dir, "en-US.xml"), "w", encoding="utf-8", newline="\n") as out:
    out.write('<?xml version="1.0" encoding="utf-8"?>\n')
    out.write('<Language name="English" version="1.0" langCode="en-US">\n')
    for type_, subtype, member in items:
        out.write("  <Item type=%s subtype=%s ID=%s text=%s />\n"
                  % (quoteattr(type_), quoteattr(subtype), quoteattr(member), quoteattr(" ".join(filter(None, [readable(member), placeholders.get((type_, subtype, member))])))))
    out.write("</Language>\n")

default_dir = os.path.join(here, "InstDir", "default")
os.makedirs(default_dir, exist_ok=True)
for row, (enum, file_name) in column_rows.items():
    with open(os.path.join(default_dir, file_name), "w", encoding="utf-8", newline="\n") as out:
        out.write('<?xml version="1.0" encoding="ISO-8859-1" standalone="yes"?>\n<Columns>\n')
        for index, member in enumerate(enums[enum]):
            out.write('  <Column id=%s visible="True" displayindex="%d" width="100" />\n' % (quoteattr(member), index))
        out.write("</Columns>\n")

print("%d language items, %d column layouts" % (len(items), len(column_rows)))
