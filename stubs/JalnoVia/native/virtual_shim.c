/*
 * Stand-in for the exports of the CAM host executable virtual.exe that the program declares
 * with DllImport("virtual.exe") (Tool.cs, ExportToolToGibbs.cs, ToolAttributes.cs,
 * TMiQ_Tools.Designer.cs). Built into libvirtual.so and mapped from "virtual.exe" by dllmap.
 * Each export forwards to the managed stand-in host (JalnoVia.StandIn.HostExports), which
 * registers its function pointers with jalnovia_register when it starts; before that every
 * export fails with -1.
 */
#include <stddef.h>

typedef int (*block_fn)(int, int, char *, char *, char *);
typedef int (*ptr_fn)(void *);
typedef int (*int_ptr_fn)(int, void *);
typedef int (*int_fn)(int);

enum {
    SLOT_GETBLOCKEX,
    SLOT_GETFREETOOL,
    SLOT_ADDTOOLATTLIST,
    SLOT_GETTOOLATTLIST,
    SLOT_DELETETOOLATTLIST,
    SLOT_GETSELTOOLINDEXLIST,
    SLOT_GETNUMSELTOOLS,
    SLOT_COUNT
};

static void *slots[SLOT_COUNT];

void jalnovia_register(int slot, void *fn)
{
    if (slot >= 0 && slot < SLOT_COUNT)
        slots[slot] = fn;
}

int gcit_Setup_Station_GetBlockEx(int iToolGroupNum, int iStationNum, char *szMake, char *szFile, char *szName)
{
    block_fn f = (block_fn)slots[SLOT_GETBLOCKEX];
    return f ? f(iToolGroupNum, iStationNum, szMake, szFile, szName) : -1;
}

int gc_GetFreeTool(int *iIndex)
{
    ptr_fn f = (ptr_fn)slots[SLOT_GETFREETOOL];
    return f ? f(iIndex) : -1;
}

int gc_AddToolAttList(int tool, void **attlist)
{
    int_ptr_fn f = (int_ptr_fn)slots[SLOT_ADDTOOLATTLIST];
    return f ? f(tool, attlist) : -1;
}

int gc_GetToolAttList(int tool, void **attlist)
{
    int_ptr_fn f = (int_ptr_fn)slots[SLOT_GETTOOLATTLIST];
    return f ? f(tool, attlist) : -1;
}

int gc_DeleteToolAttList(int tool)
{
    int_fn f = (int_fn)slots[SLOT_DELETETOOLATTLIST];
    return f ? f(tool) : -1;
}

int gc_GetSelToolIndexList(int *listOfIndexes)
{
    ptr_fn f = (ptr_fn)slots[SLOT_GETSELTOOLINDEXLIST];
    return f ? f(listOfIndexes) : -1;
}

int gc_GetNumSelTools(int *numOfSelTools)
{
    ptr_fn f = (ptr_fn)slots[SLOT_GETNUMSELTOOLS];
    return f ? f(numOfSelTools) : -1;
}
