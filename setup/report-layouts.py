#!/usr/bin/env python3
# Writes the report's dimension drawing layouts (InstDir/Report/ToolDimDrawingControl/DrawingConfigurations/<XmlFile>):
# one file per "XmlFile" that ReportToolDimensionImage.DrawingConfiguration selects, holding one DrawingImageConfig per
# "ToolName" it pairs with that file (the format ConfigurationsLoader reads). Plain layouts: the class's placeholder
# picture (ToolDwgImages/<ImageName>.png) with a few dimension values beside it.
import os
import re

here = os.path.dirname(os.path.abspath(__file__))
source = os.path.join(here, "..", "projects", "TMiQToolReport", "ReportToolDimensionImage.cs")
target = os.path.join(here, "InstDir", "Report", "ToolDimDrawingControl", "DrawingConfigurations")

layouts = {}
current = None
for match in re.finditer(r'drawingConfig\["(XmlFile|ToolName)"\]\s*=\s*"([^"]+)"', open(source, encoding="utf-8-sig").read()):
    if match.group(1) == "XmlFile":
        current = match.group(2)
        layouts.setdefault(current, [])
    elif match.group(2) not in layouts[current]:
        layouts[current].append(match.group(2))

# Dimension values shown (ToolDimensionalDrawing reads them from the tool's data by these keys).
labels = {
    "MillTool": ["MillToolRadius", "MillToolFluteLength", "MillToolLength", "MillShankRadius"],
    "LatheTool": ["LatheToolTipRadius", "LatheToolInsertAngle", "LatheToolFaceAngle", "LatheToolInsertWidth"],
    "BroachTool": [],
    "ProbeTool": [],
}

def tool_class(xml_file):
    for word in ("Lathe", "Broach", "Probe"):
        if word in xml_file:
            return word + "Tool"
    return "MillTool"

os.makedirs(target, exist_ok=True)
for xml_file, tool_names in sorted(layouts.items()):
    image = tool_class(xml_file)
    out = ['<?xml version="1.0" encoding="utf-8"?>', "<DrawingConfigurations>"]
    for tool_name in tool_names:
        out += ["  <DrawingImageConfig>",
                "    <ToolName>%s</ToolName>" % tool_name,
                "    <Image>",
                "      <ImageName>%s</ImageName>" % image,
                "      <ImageLocation><X>0</X><Y>0</Y></ImageLocation>",
                "    </Image>",
                "    <Labels>"]
        for i, data in enumerate(labels[image]):
            out += ["      <Label>",
                    "        <Name>lbl%s</Name>" % data,
                    "        <Data>%s</Data>" % data,
                    "        <Location><X>160</X><Y>%d</Y></Location>" % (30 + 60 * i),
                    "        <Alignment>Left</Alignment>",
                    "      </Label>"]
        out += ["    </Labels>", "  </DrawingImageConfig>"]
    out.append("</DrawingConfigurations>")
    with open(os.path.join(target, xml_file), "w", encoding="utf-8") as f:
        f.write("\n".join(out) + "\n")
print("%d layouts, %d tool names" % (len(layouts), sum(len(v) for v in layouts.values())))
