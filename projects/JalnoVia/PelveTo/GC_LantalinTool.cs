namespace JalnoVia.PelveTo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a generic base class for Lantalin tools.  It has no geometry information and cannot be used as is (ie: <b>DO NOT TRY TO CREATE INSTANCES OF THIS!</b>).
    /// </summary>
    public class GC_LantalinTool : System.IDisposable
    {
        /// <summary>
        /// Null-safe accessor: a null wrapper yields a zero handle, which native calls receive as a
        /// null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; derived Dispose methods clear it
        /// after they delete.
        /// </summary>
        protected bool swigCMemOwn;

        internal GC_LantalinTool(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GC_LantalinTool obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer frees owned native memory if Dispose was never called.
        /// </summary>
        ~GC_LantalinTool()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Once native memory has been released, the finalizer is no longer needed.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locks the wrapper so Dispose and the finalizer cannot delete the same native object
        /// twice; a zero handle means already released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock(this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // Cleared before deletion so a repeated call cannot free the memory again.
                        this.swigCMemOwn = false;
                        APIPINVOKE.delete_GC_LantalinTool(this.swigCPtr);
                    }

                    // The handle is zeroed even when not owned, so later calls through this
                    // wrapper pass a null pointer.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// Static: set and get apply to a single native value, not to this instance.
        /// </summary>
        public static string custom_name
        {
            set
            {
                APIPINVOKE.GC_LantalinTool_custom_name_set(value);
            }

            get
            {
                return APIPINVOKE.GC_LantalinTool_custom_name_get();
            } 
        }

        /// <summary>
        /// Static native value shared by every tool; derived classes hide it with their own
        /// read-only field.
        /// </summary>
        public static gc_teToolTypes type
        {
            set
            {
                APIPINVOKE.GC_LantalinTool_type_set((int)value);
            }

            get
            {
                return (gc_teToolTypes)APIPINVOKE.GC_LantalinTool_type_get();
            } 
        }

        /// <summary>
        /// Returns the current LTS inventory index location <see cref="GC_LantalinTool.SetCellIndex(int)"/>.
        /// </summary>
        /// <returns> The LTS Inventory Cell the tool is a part of </returns>
        public int GetCellIndex()
        {
            return APIPINVOKE.GC_LantalinTool_GetCellIndex(swigCPtr);
        }

        /// <summary>
        /// If library refrence is used, each tool selects an LTS inventory cell to point to.
        /// </summary>
        /// <param name="ix"> inventory cell physically pointed to. </param>
        public void SetCellIndex(int ix)
        {
            APIPINVOKE.GC_LantalinTool_SetCellIndex(swigCPtr, ix);
        }

        /// <summary>
        /// Returns the material set on the tool.
        /// </summary>
        /// <returns> tool material.  {<see cref="gc_teToolMaterial"/>}</returns>
        public gc_teToolMaterial GetMaterial()
        {
            return (gc_teToolMaterial)APIPINVOKE.GC_LantalinTool_GetMaterial(swigCPtr);
        }

        /// <summary>
        /// Sets the material on the tool.
        /// </summary>
        /// <param name="eMaterial"> tool material.  {<see cref="gc_teToolMaterial"/>}</param>
        public void SetMaterial(gc_teToolMaterial eMaterial)
        {
            APIPINVOKE.GC_LantalinTool_SetMaterial(swigCPtr, (int)eMaterial);
        }

        /// <summary>
        /// Returns the toolgroup stored in this object.  The function will return <see cref="GC_TLDB.GetTGAtPos(int)"/> if the
        /// tool group of this object is zero, and UseFromToolDatabase() == True AND use tool group is False. This check is for the case when 
        /// the tool database is loaded AFTER creation of the form object.
        /// </summary>
        /// <returns> tool group. </returns>
        public int GetTG()
        {
            // The native call may substitute the tool database group when the stored group is
            // zero, as the summary above describes.
            return APIPINVOKE.GC_LantalinTool_GetTG(swigCPtr);
        }

        /// <summary>
        /// Sets the toolgroup.
        /// </summary>
        /// <param name="toolgroup"> tool group to set. </param>
        public void SetTG(int toolgroup)
        {
            APIPINVOKE.GC_LantalinTool_SetTG(swigCPtr, toolgroup);
        }

        /// <summary>
        /// Sets the length offset id.
        /// </summary>
        /// <param name="len_offset"> length offset id. </param>
        public void SetLenOffset(int len_offset)
        {
            APIPINVOKE.GC_LantalinTool_SetLenOffset(swigCPtr, len_offset);
        }

        /// <summary>
        /// Returns the length offset id, or -1 if none set.  Note that the function will return <see cref="GC_TLDB.GetLenOffAtPos(int,int)"/>
        /// if the length offset of this object is -1, and UseFromToolDatabase() == True AND is_tooling_path is True, and UseOffsetFrom() is True. This check is for the case when the tool database is loaded AFTER creation of the tool object.
        /// </summary>
        /// <returns></returns>
        public int GetLenOffset()
        {
            // The value may come from the tool database; the raw stored value is returned by
            // GetRawLenOffset.
            return APIPINVOKE.GC_LantalinTool_GetLenOffset(swigCPtr);
        }

        /// <summary>
        /// Returns true/false if this object uses submillimeter unique tool database ID's. Default is false.
        /// </summary>
        /// <returns></returns>
        public bool UseID()
        {
            return APIPINVOKE.GC_LantalinTool_UseID(swigCPtr);
        }

        /// <summary>
        /// Set/clear the use of unique tool database ID's.
        /// </summary>
        /// <param name="use"> if true, tool uses submillimeter ID's </param>
        public void SetUseID(bool use)
        {
            APIPINVOKE.GC_LantalinTool_SetUseID(swigCPtr, use);
        }

        public int GetID()
        {
            return APIPINVOKE.GC_LantalinTool_GetID(swigCPtr);
        }

        public void SetID(int id)
        {
            APIPINVOKE.GC_LantalinTool_SetID(swigCPtr, id);
        }

        public int GetTGPos()
        {
            return APIPINVOKE.GC_LantalinTool_GetTGPos(swigCPtr);
        }

        public void SetTGPos(int tg_pos)
        {
            APIPINVOKE.GC_LantalinTool_SetTGPos(swigCPtr, tg_pos);
        }

        public bool GetUseSubPos()
        {
            return APIPINVOKE.GC_LantalinTool_GetUseSubPos(swigCPtr);
        }

        public void SetUseSubPos(bool bUse)
        {
            APIPINVOKE.GC_LantalinTool_SetUseSubPos(swigCPtr, bUse);
        }

        public double GetSubPos()
        {
            return APIPINVOKE.GC_LantalinTool_GetSubPos(swigCPtr);
        }

        public void SetSubPos(double pos)
        {
            APIPINVOKE.GC_LantalinTool_SetSubPos(swigCPtr, pos);
        }

        public int GetAttIndex()
        {
            return APIPINVOKE.GC_LantalinTool_GetAttIndex(swigCPtr);
        }

        public void SetAttIndex(int att_index)
        {
            APIPINVOKE.GC_LantalinTool_SetAttIndex(swigCPtr, att_index);
        }

        public IntPtr AddAttList()
        {
            return APIPINVOKE.GC_LantalinTool_AddAttList(swigCPtr);
        }

        public IntPtr GetAttList()
        {
            return APIPINVOKE.GC_LantalinTool_GetAttList(swigCPtr);
        }

        public bool DeleteAttList()
        {
            return APIPINVOKE.GC_LantalinTool_DeleteAttList(swigCPtr);
        }

        public void SetCustomHolderType(gc_teToolHolderType eType)
        {
            APIPINVOKE.GC_LantalinTool_SetCustomHolderType(swigCPtr, (int)eType);
        }

        public gc_teToolHolderType GetCustomHolderType()
        {
            return (gc_teToolHolderType)APIPINVOKE.GC_LantalinTool_GetCustomHolderType(swigCPtr);
        }

        /// <summary>
        /// The array is passed straight to native code, so it must hold as many values as the
        /// native side reads.
        /// </summary>
        public void SetCustomHolderDim(double[] holder_hv_in)
        {
            APIPINVOKE.GC_LantalinTool_SetCustomHolderDim(swigCPtr, holder_hv_in);
        }

        /// <summary>
        /// The caller allocates the array; native code fills it in.
        /// </summary>
        public void GetCustomHolderDims(double[] holder_hv_out, bool bAsPartUnits)
        {
            APIPINVOKE.GC_LantalinTool_GetCustomHolderDims__SWIG_0(swigCPtr, holder_hv_out, bAsPartUnits);
        }

        public void GetCustomHolderDims(double[] holder_hv_out)
        {
            APIPINVOKE.GC_LantalinTool_GetCustomHolderDims__SWIG_1(swigCPtr, holder_hv_out);
        }

        public int GetCustomHolderAutomatic()
        {
            return APIPINVOKE.GC_LantalinTool_GetCustomHolderAutomatic(swigCPtr);
        }

        public void SetCustomHolderAutomatic(int val)
        {
            APIPINVOKE.GC_LantalinTool_SetCustomHolderAutomatic(swigCPtr, val);
        }

        public void SetCustomHolderSolidRef(int iRef)
        {
            APIPINVOKE.GC_LantalinTool_SetCustomHolderSolidRef(swigCPtr, iRef);
        }

        public int GetCustomHolderSolidRef()
        {
            return APIPINVOKE.GC_LantalinTool_GetCustomHolderSolidRef(swigCPtr);
        }

        public void SetCustomHolderOffset(double offset)
        {
            APIPINVOKE.GC_LantalinTool_SetCustomHolderOffset(swigCPtr, offset);
        }

        public double GetCustomHolderOffset(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_LantalinTool_GetCustomHolderOffset__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public double GetCustomHolderOffset()
        {
            return APIPINVOKE.GC_LantalinTool_GetCustomHolderOffset__SWIG_1(swigCPtr);
        }

        public void SetCustomHolderComment(string comment)
        {
            APIPINVOKE.GC_LantalinTool_SetCustomHolderComment(swigCPtr, comment);
        }

        public string GetCustomHolderComment()
        {
            // Native code returns a UTF-16 pointer that is copied into a managed string; a null
            // pointer yields null.
            return Marshal.PtrToStringUni(APIPINVOKE.GC_LantalinTool_GetCustomHolderComment(swigCPtr));
        }

        /// <summary>
        /// Get the comment stored in the tool.
        /// </summary>
        /// <returns> wchar version of the comment type string. </returns>
        public string GetComment()
        {
            // Copies the native UTF-16 string; a null pointer becomes null.
            return Marshal.PtrToStringUni(APIPINVOKE.GC_LantalinTool_GetComment(swigCPtr));
        }

        /// <summary>
        /// Set the comment to a tool.
        /// </summary>
        /// <param name="tool_comment"> the wchar style comment.</param>
        public void SetComment(string tool_comment)
        {
            APIPINVOKE.GC_LantalinTool_SetComment(swigCPtr, tool_comment);
        }

        public string GetITCSName()
        {
            return Marshal.PtrToStringUni(APIPINVOKE.GC_LantalinTool_GetITCSName(swigCPtr));
        }

        public void SetITCSName(string cs_name)
        {
            APIPINVOKE.GC_LantalinTool_SetITCSName(swigCPtr, cs_name);
        }

        /// <summary>
        /// Run this function if you have changed data posted by the object after creation. 
        /// Examples of this include setting GC_Hole::SetSubSpotCutDepth(), GC_Hole::SetSubSpotCutDiameter(), GC_DrawTool::SetInsertAngle() 
        /// (could cause uneven Z orientation of inserts), GC_Mill3DForm::SetAxialDraftAngle(), GC_Mill3DForm::SetRadialDraftAngle() 
        /// (could case alterations in the 2D profile of the object), GC_TurningToll::SetToolWidth() and GC_TurningTool::SetToolThickness(), 
        /// and SetAnyDimension() in all objects but holes.
        /// </summary>
        /// <param name="field_type"> it just passes gc_teToolFields::gc_TF_AnyDimension here always. </param>
        /// <param name="is_IT_trigger"> if set to true, geometry posted by the object is redone.  This parameter is normally set to false, as the function could be recursively called and cause buggy behavior. </param>
        public void ChangedData(gc_teToolFieldType field_type, bool is_IT_trigger)
        {
            // Passing true redoes the posted geometry and can recurse, so false is the usual
            // choice.
            APIPINVOKE.GC_LantalinTool_ChangedData__SWIG_0(swigCPtr, (int)field_type, is_IT_trigger);
        }

        public void ChangedData(gc_teToolFieldType field_type)
        {
            APIPINVOKE.GC_LantalinTool_ChangedData__SWIG_1(swigCPtr, (int)field_type);
        }

        public void ChangedData()
        {
            APIPINVOKE.GC_LantalinTool_ChangedData__SWIG_2(swigCPtr);
        }

        public virtual void SetPresetPt(double[] preset_pt_in)
        {
            // The array length must match what native code reads for a preset point.
            APIPINVOKE.GC_LantalinTool_SetPresetPt(swigCPtr, preset_pt_in);
        }

        public virtual void GetPresetPt(double[] preset_pt_out)
        {
            // The caller supplies a buffer of the right size, which native code fills.
            APIPINVOKE.GC_LantalinTool_GetPresetPt(swigCPtr, preset_pt_out);
        }

        public virtual void SetUsePresetAsFull(bool full_offset)
        {
            APIPINVOKE.GC_LantalinTool_SetUsePresetAsFull(swigCPtr, full_offset);
        }

        public virtual bool UsePresetAsFull()
        {
            return APIPINVOKE.GC_LantalinTool_UsePresetAsFull(swigCPtr);
        }

        public virtual void SetTCShift(double[] turret_shift_in)
        {
            // The array length must cover what native code reads for a turret shift.
            APIPINVOKE.GC_LantalinTool_SetTCShift(swigCPtr, turret_shift_in);
        }

        public virtual void GetTCShift(double[] turret_shift_out, bool bAsPartUnits)
        {
            APIPINVOKE.GC_LantalinTool_GetTCShift__SWIG_0(swigCPtr, turret_shift_out, bAsPartUnits);
        }

        public virtual void GetTCShift(double[] turret_shift_out)
        {
            APIPINVOKE.GC_LantalinTool_GetTCShift__SWIG_1(swigCPtr, turret_shift_out);
        }

        public virtual gc_teToolUnits GetUnits()
        {
            return (gc_teToolUnits)APIPINVOKE.GC_LantalinTool_GetUnits(swigCPtr);
        }

        public virtual void SetUnits(gc_teToolUnits units)
        {
            APIPINVOKE.GC_LantalinTool_SetUnits(swigCPtr, (int)units);
        }

        public virtual void PreserveData(GC_LantalinTool ptr)
        {
            APIPINVOKE.GC_LantalinTool_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
        }

        public virtual string GetCustomName()
        {
            return APIPINVOKE.GC_LantalinTool_GetCustomName(swigCPtr);
        }

        public virtual void CreateProfile(IntPtr path)
        {
            APIPINVOKE.GC_LantalinTool_CreateProfile(swigCPtr, path);
        }

        public virtual double GetHolderID()
        {
            return APIPINVOKE.GC_LantalinTool_GetHolderID(swigCPtr);
        }

        public virtual void SetHolderID(double id)
        {
            APIPINVOKE.GC_LantalinTool_SetHolderID(swigCPtr, id);
        }

        public virtual bool HasIT()
        {
            return APIPINVOKE.GC_LantalinTool_HasIT(swigCPtr);
        }

        public int GetCell()
        {
            return APIPINVOKE.GC_LantalinTool_GetCell(swigCPtr);
        }

        /// <summary>
        /// Retrieve a value from a CAD object which can subsequently checked against an ENUM indicating the type of object stored within.
        /// </summary>
        public virtual gc_teToolTypes GetObjectType()
        {
            return (gc_teToolTypes)APIPINVOKE.GC_LantalinTool_GetObjectType(swigCPtr);
        }

        /// <summary>
        /// JalnoVia.Base does not know how to convert this pointer into an actual programmatic object.
        /// </summary>
        /// <returns> pointer to various kinds of CAD type objects </returns>
        public virtual IntPtr GetTypePtr()
        {
            return APIPINVOKE.GC_LantalinTool_GetTypePtr(swigCPtr);
        }

        public virtual double GetStickOutLen(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_LantalinTool_GetStickOutLen__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public virtual double GetStickOutLen()
        {
            return APIPINVOKE.GC_LantalinTool_GetStickOutLen__SWIG_1(swigCPtr);
        }

        public virtual void SetStickOutLen(double len)
        {
            APIPINVOKE.GC_LantalinTool_SetStickOutLen(swigCPtr, len);
        }

        /// <summary>
        /// The string is passed by value, so anything native code writes into it does not reach the
        /// caller.
        /// </summary>
        public virtual void GetTileString(string val)
        {
            APIPINVOKE.GC_LantalinTool_GetTileString(swigCPtr, val);
        }

        public virtual string GetPostTypeString()
        {
            return APIPINVOKE.GC_LantalinTool_GetPostTypeString(swigCPtr);
        }

        public virtual string GetTypeString()
        {
            return APIPINVOKE.GC_LantalinTool_GetTypeString(swigCPtr);
        }

        /// <summary>
        /// Scales a value based on if it is thought to be in the Part units (metric or English) <see cref="GC_Part.Units"/>.
        /// </summary>
        /// <param name="val"> value that you want to know the scaled value for.  (ie: a hole diameter). </param>
        /// <param name="bAsPartUnits"> if  true, indicates <c>val</c> is in part units, otherwise, it is considerd to be required to be converted to the part units before setting.  This flag does nothing if the part is set to use JalnoVia English part default units.</param>
        /// <returns></returns>
        /// <example>Usage is as follows:
        /// <code>
        /// GC_DrillTool* dt = new GC_DrillTool();
        /// dt->SetDiameter(dt->ScaleValue(.5, false));
        /// </code></example>
        public double ScaleValue(double val, bool bAsPartUnits)
        {
            // Used, for example, as dt.SetDiameter(dt.ScaleValue(.5, false)) to convert 0.5 into
            // part units before setting.
            return APIPINVOKE.GC_LantalinTool_ScaleValue(swigCPtr, val, bAsPartUnits);
        }

        public int GetRawLenOffset()
        {
            return APIPINVOKE.GC_LantalinTool_GetRawLenOffset(swigCPtr);
        }

        public int GetHeadID()
        {
            return APIPINVOKE.GC_LantalinTool_GetHeadID(swigCPtr);
        }

        public void SetHeadID(int arg0)
        {
            APIPINVOKE.GC_LantalinTool_SetHeadID(swigCPtr, arg0);
        }

        public int GetReceptorID()
        {
            return APIPINVOKE.GC_LantalinTool_GetReceptorID(swigCPtr);
        }

        public void SetReceptorID(int id)
        {
            APIPINVOKE.GC_LantalinTool_SetReceptorID(swigCPtr, id);
        }
    }
}
