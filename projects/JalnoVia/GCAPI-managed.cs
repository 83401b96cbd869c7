using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using JalnoVia.API;

using System.IO;
using System.Diagnostics;



/*
 * P/Invoke wrapper classes for using the CAMPlugin 7.0 API from managed code
 */
namespace JalnoVia
{
    public static partial class GCAPI
    {
        public static string ToTrimedString(this StringBuilder sb)
        {
            // Strips only trailing NULs left by fixed-size native buffers; NULs inside the string
            // stay.
            return sb.ToString().TrimEnd("\0".ToCharArray());
        }
        public static string ToTrimedString(this string sb)
        {
            return sb.TrimEnd("\0".ToCharArray());
        }
        public static string ToASCIIString(this byte[] data)
        {
            // Bytes above 0x7F decode as '?' under ASCII; use ToUTF8String for UTF-8 buffers.
            return System.Text.Encoding.ASCII.GetString(data).TrimEnd("\0".ToCharArray());
        }
        public static string ToUTF8String(this byte[] data)
        {
            // Trailing NUL padding is removed after decoding.
            return System.Text.Encoding.UTF8.GetString(data).TrimEnd("\0".ToCharArray());
        }

        #region constants
        //
        // constants used for cross check height calculations
        //
        public static readonly int gc_kMaxOperations = 16000;    // max that a part can have
        /// <summary>
        /// Tool numbers run up to 999, which fits the *1000 holder encoding used by vnc_tool node
        /// ids.
        /// </summary>
        public static readonly int gc_kMaxTools = 999;           // max tool number in a part
        public static readonly int gc_kMaxProcess = 99;          // max number of processes


        // Names for customdata fields for utility ops only.
        public static readonly string kFLD_MOVESTOOL = "MovesTool";              // int
    /// <summary>
    /// Each utility-op field name is paired with the value type noted beside it; reading a field as
    /// the wrong type does not match how it is stored.
    /// </summary>
    public static readonly string kFLD_ALLOWTOOL = "AllowTool";              // int
    public static readonly string kFLD_ATHOME = "AtHome";                    // int
    public static readonly string kFLD_STARTOFFPART = "StartOffPart";        // int
    public static readonly string kFLD_ENDOFFPART = "EndOffPart";            // int
    public static readonly string kFLD_POSTSCRIPT = "PostScript";            // string
    public static readonly string kFLD_FLOW1 = "Flow1";                      // string
    public static readonly string kFLD_FLOW2 = "Flow2";                      // string
    public static readonly string kFLD_FLOW3 = "Flow3";                      // string
    public static readonly string kFLD_FLOW4 = "Flow4";                      // string
    public static readonly string kFLD_FLOW5 = "Flow5";                      // string
    public static readonly string kFLD_FLOW6 = "Flow6";                      // string
    public static readonly string kFLD_FLOW7 = "Flow7";                      // string
    public static readonly string kFLD_FLOW8 = "Flow8";                      // string
    public static readonly string kFLD_USERWORKPIECE = "UserWorkPiece";      // string
        #endregion

        #region Struct mirroring native code structures
        //
        // Structures used by functions in API
        //
        /// <summary>
        /// 用于为命令菜单和传送带提供用户界面信息的数据结构 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public class gc_rPluginCommandIconInfo
        {
            /// <summary>
            ///包含<see cref="IconIDValue"/>给出的索引的图标资源的句柄。如果图标在DLL中 从<see cref="gc_PlugInRegister"/>返回，如果为null则使用GC资源定义中的图标。
            /// </summary>
            public IntPtr iconModuleHandle = IntPtr.Zero; //  
            /// <summary>
            /// 标识包含所需图标的<see cref="IconModuleHandle"/>指定的图标资源库的索引。
            /// </summary>
            public int iconid;
            /// <summary>
            /// This attribute applies to iconfilepath, the field below the doc comment.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            /// <summary>
            /// <see cref="iconfilePath"/>指向一个.ico文件的绝对路径，该文件包含要用于图标的位图数据,如果有的话使用这个文件而不是<see cref="SmallIconHandle"/> 或 <see cref="LargeIconHandle"/>
            /// </summary>
            public string iconfilepath = "";    // contains the absolute path of an .ico file containing the bitmap data to be used for the icon
            public IntPtr smallIconHandle = IntPtr.Zero;    // contains the direct bitmap data via HICON type from windows
            public IntPtr largeIconHandle = IntPtr.Zero;    // contains the direct bitmap data via HICON type from windows


            /// <summary>
            /// 图标模块句柄
            /// </summary>
            public gc_rPluginCommandIconInfo() { }
            /// <summary>
            /// 设置图标模块句柄
            /// </summary>
            /// <param name="iiconModuleHandle">图标模块句柄</param>
            public gc_rPluginCommandIconInfo(IntPtr iiconModuleHandle)
            {
                iconModuleHandle = iiconModuleHandle;
            }
            /// <summary>
            /// 设置图标模块句柄和图像标识
            /// </summary>
            /// <param name="iiconModuleHandle">图标模块句柄</param>
            /// <param name="iiconid">图像标识</param>
            public gc_rPluginCommandIconInfo(IntPtr iiconModuleHandle, int iiconid)
            {
                iconModuleHandle = iiconModuleHandle;
                iconid = iiconid;
            }
            /// <summary>
            /// 设置图标文件路径
            /// </summary>
            /// <param name="iiconfilepath">图标文件路径</param>
            public gc_rPluginCommandIconInfo(string iiconfilepath)
            {
                this.iconfilepath = iiconfilepath;
            }
            /// <summary>
            /// 设置小图标和大图标
            /// </summary>
            /// <param name="ismallIconHandle">小图标</param>
            /// <param name="ilargeIconHandle">大图标</param>
            public gc_rPluginCommandIconInfo(IntPtr ismallIconHandle, IntPtr ilargeIconHandle)
            {
                smallIconHandle = ismallIconHandle;
                largeIconHandle = ilargeIconHandle;
            }

        }


        /// <summary>
        /// 在命令菜单或传送带中放置命令的数据结构 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public class gc_rPluginCommandInfo
        {
            ///<summary>
            ///此命令ID 
            ///</summary>
            public int command;

            /// <summary>
            /// 按钮尺寸类型
            /// </summary>
            public gc_tePluginCmdType cmdtype;

            /// <summary>
            /// 此命令显示的菜单/组/工具栏放置指定ID
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            public string location = "";

            /// <summary>
            /// 此命令出现在菜单/组/工具栏中的文本
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            public string label = "";

            /// <summary>
            /// 此命令的图标信息
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            gc_rPluginCommandIconInfo icon;

            /// <summary>
            /// 设置命令ID，文本，按钮尺寸类型和图标信息
            /// </summary>
            /// <param name="icommand">命令ID</param>
            /// <param name="ilabel">文本</param>
            /// <param name="ilocation">菜单/组/工具栏</param>
            /// <param name="iicon">图标信息</param>
            /// <param name="icmdtype">按钮尺寸类型 </param>
            public gc_rPluginCommandInfo(int icommand, string ilabel, string ilocation, ref gc_rPluginCommandIconInfo iicon, gc_tePluginCmdType icmdtype)
            {
                command = icommand; cmdtype = icmdtype; location = ilocation; label = ilabel;
                // A null icon leaves the field unset, so it stays null rather than being replaced
                // with an empty icon info.
                if (iicon != null)
                    icon = iicon;
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            public gc_rPluginCommandInfo() { }
        }


        //
        // Structures for GCProg interpolator
        //
        /// <summary>
        /// 修改刀具补偿值数据结构，可用于指定刀补半径、刀补高度
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_TCValMod
        {
            /// <summary>
            /// 表明这个补偿值是否存在，若为false其他域不起作用
            /// </summary>
            [MarshalAs(UnmanagedType.I1)]
            bool defined;

            /// <summary>
            /// 该补偿值乘以该值作为新的补偿值，若为1，则补偿值不受影响，若为2，补偿值乘以2
            /// </summary>
            double val;
            /// <summary>
            /// 构造函数，默认defined为false
            /// </summary>
            public gc_TCValMod() { }

            /// <summary>
            /// 构造函数，未指定相关值如初始化defined为true等
            /// </summary>
            /// <param name="mod_val">补偿值乘以该值作为新的补偿值</param>
            public gc_TCValMod(double mod_val)
            {
                // defined must be true for val to take effect; the parameterless constructor
                // leaves it false.
                defined = true;
                val = mod_val;
            }

        };

        /// <summary>
        /// Node类型
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_kNodeID
        {
            /// <summary>
            /// Node类型
            /// </summary>
            public enum NodeType
            {
                root = 0,
                /// <summary>
                /// Example: with 3 position axes and 2 rotary axes, indexes 0-2 are position and
                /// 3-4 are rotary.
                /// </summary>
                mdd_axis,               // val1 = axis idx(there is an idx for pos axes, 0 - (n-1) are pos, n-(n+m-1) are rot)
                mdd_tg,                 // val1 = tg idx
                mdd_wp,                 // val1 = wp idx
                mdd_util_comp,          // val1 = util index
                mdd_tool_pos,           // all 0
                /// <summary>
                /// Example: holder 2 and tool 15 give 2 * 1000 + 15 = 2015.
                /// </summary>
                vnc_tool,               // val1 = tool = holder_num * 1000 + tool_num
                vnc_part_cs,            // val1 = wp id
                vnc_tool_touch_off,     // val1 = tool_num(no holder no since gen only no opening dlg to pick it)
                vnc_holder_attach,      // val1 = tool_num(no holder no since gen only no opening dlg to pick it)
                dynamic_node_type,      //

                // additional node types for new VNC nodes
                mdd_tg_assy,            // val1 = tg idx
                vnc_util_op_cs,         // val1 = op index

               //additional MDD nodes for machine heads
                mdd_sub_pos_axis,        // val1 = axis idx(there is an idx for pos axes, 0 - (n-1) are pos, n-(n+m-1) are rot)
                mdd_head,                // val1 = receptor i.d., val2 = headInstanceIndex
                mdd_head_receptor,       // val1 = receptor i.d., val2 = headInstanceIndex

                it_axis,                 // val1 = TorqueTable index, val2 = axis idx(0-2 for linear, 3-5 for angular)
                vnc_tool_id_root,        // tool id "root" for ease of tree searching
                mdd_config,              // Config node in the DAG
                it_receptor,             // Interpretive receptor
                vnc_part_attach,         // val1 = wp id
                /// <summary>
                /// Count sentinel; it is not a real node type, and new types must be added above
                /// it.
                /// </summary>
                num_node_types
            };

            /// <summary>
            /// Node类型
            /// </summary>
            public NodeType type;
            /// <summary>
            /// 存储Node参数1
            /// </summary>
            public int val1;
            /// <summary>
            /// 存储Node参数2
            /// </summary>
            public int val2;

            // now we have static functions for all of the make functions...if new memebers are added
            // they may need ot be added in here, otherwise the value to subsequen members will still be set 
            // dependent on marshalling code which could lead to uninitialized variables..

            /// <summary>
            /// 创建kNodeID，默认Type为root，val1为0，val2为1
            /// </summary>
            /// <returns>属性为默认的kNodeID</returns>
            public static gc_kNodeID Make() { 
                // The default root id uses val2 = 1, unlike the two-argument Make, which sets val2
                // to 0.
                return new gc_kNodeID { type = gc_kNodeID.NodeType.root, val1 = 0, val2 = 1 };
            }
            /// <summary>
            /// 按指定值创建kNodeID
            /// </summary>
            /// <param name="the_type">kNodeID对应Type</param>
            /// <param name="v1">kNodeID对应val1</param>
            /// <param name="v2">kNodeID对应val2</param>
            public static gc_kNodeID Make(NodeType the_type, int v1, int v2)
            {
                return new gc_kNodeID { type = the_type, val1 = v1, val2 = v2 };
            }
            /// <summary>
            /// 按指定值创建kNodeID
            /// </summary>
            /// <param name="the_type">kNodeID对应Type</param>
            /// <param name="v1">kNodeID对应val1</param>
            public static gc_kNodeID Make(NodeType the_type, int v1)
            {
                // Sets val2 explicitly so that no member is left to marshalling defaults.
                return new gc_kNodeID { type = the_type, val1 = v1, val2 = 0 };
            }
         }

        /// <summary>
        /// 在DAG中与特定节点有关的位置信息，所有值都相对于特定节点
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_InterpSet
        {
            /// <summary>
            /// 参考数据
            /// </summary>
            public gc_kNodeID datum;
            /// <summary>
            /// 位置信息所有值都相对于特定节点
            /// </summary>
            public gc_kNodeID refNode;
            /// <summary>
            /// 数据集，其中前3个值表示平移的x，y和z，接下来的三个代表对应轴上的旋转角度，其中后两个可能为0
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
            public gc_kNodeID[] axes;
            /// <summary>
            /// 创建gc_InterpSet，初始都为0
            /// </summary>
            /// <returns>属性为默认值的gc_InterpSet</returns>
            public static gc_InterpSet Make()
            {
                // All nested ids and the fixed-size array are set explicitly; a default struct
                // would leave axes null, which ByValArray marshalling with SizeConst 5 cannot
                // handle.
                gc_InterpSet result = new gc_InterpSet();
                result.datum = gc_kNodeID.Make();
                result.refNode = gc_kNodeID.Make();
                // The length must stay 5 to match SizeConst.
                result.axes = new gc_kNodeID[5];
                for (int i = 0; i < 5; ++i)
                {
                    result.axes[i] = gc_kNodeID.Make();
                }
                return (result);
            }
        }

        /// <summary>
        /// 位置信息所有值都相对于特定节点
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_InterpSet2
        {
            /// <summary>
            /// 参考数据
            /// </summary>
            public gc_kNodeID datum;
            /// <summary>
            /// 位置信息所有值都相对于特定节点
            /// </summary>
            public gc_kNodeID refNode;
            /// <summary>
            /// 数值和类型匹配
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.Struct)]
            public gc_kNodeID[] lin;
            /// <summary>
            /// 数值和类型匹配
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.Struct)]
            public gc_kNodeID[] rot;
            /// <summary>
            /// 创建gc_InterpSet2，初始都为0
            /// </summary>
            /// <returns>属性为默认值的gc_InterpSet2</returns>
            public static gc_InterpSet2 Make()
            {
                gc_InterpSet2 result = new gc_InterpSet2();
                result.datum = gc_kNodeID.Make();
                result.refNode = gc_kNodeID.Make();
                // Both arrays must be exactly 3 long to match their SizeConst.
                result.lin = new gc_kNodeID[3];
                result.rot = new gc_kNodeID[3];
                for (int i = 0; i < 3; ++i)
                {
                    result.lin[i] = gc_kNodeID.Make();
                    result.rot[i] = gc_kNodeID.Make();
                }
                return (result);
            }
        }
        /// <summary>
        /// 指示如何计算位置的类型
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_AxisCategorySet
        {
            /// <summary>
            /// 机器
            /// </summary>
            public enum Axes
            {
                /// <summary>
                /// 没有参考/参考定位
                /// </summary>
                none, // no referencing/relative referencing
                /// <summary>
                /// 参考轴（主轴旋转）
                /// </summary>
                spindle_rot, // referencing axes (spindle rotations)
                /// <summary>
                /// 所有旋转
                /// </summary>
                all_rot   // all rotations
            };
            /// <summary>
            /// 参照定位要求的位置的旋转轴类型
            /// </summary>
            public Axes ref_axes;
            /// <summary>
            /// MDD机器指定的数据定位的位置选取轴旋转的数据
            /// </summary>
            public Axes datum_axes;
            /// <summary>
            /// 创建gc_AxisCategorySet，初始ref_axes和datum_axes都为Axes.none
            /// </summary>
            /// <returns>属性为默认值的gc_AxisCategorySet</returns>
            public static gc_AxisCategorySet Make()
            {
                gc_AxisCategorySet result = new gc_AxisCategorySet();
                result.ref_axes = Axes.none;
                result.datum_axes = Axes.none;
                return (result);
            }
        }
        /// <summary>
        /// 位置或方向从指定节点
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_kNodePos
        {
            /// <summary>
            /// 位置或方向从指定节点
            /// </summary>
            public enum NodeType
            {
                /// <summary>
                /// 无
                /// </summary>
                none, // for head nodes that currently aren't set to anything and are showing something false
                /// <summary>
                /// 只有位置
                /// </summary>
                pos_only,
                /// <summary>
                /// 单轴方向
                /// </summary>
                orient_1_axis,
                /// <summary>
                /// 全向
                /// </summary>
                full_orient,
                /// <summary>
                /// 类型数量
                /// </summary>
                num_types
            };
            /// <summary>
            /// 类型
            /// </summary>
            public NodeType type;
            /// <summary>
            /// 位置
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] pos;
            /// <summary>
            /// 轴指向
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] axis1;
            /// <summary>
            /// 轴指向
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] axis2;

            /// <summary>
            /// 位置集
            /// </summary>
            public gc_InterpSet interp_set;
            /// <summary>
            /// 定位要求的位置的旋转轴类型
            /// </summary>
            public gc_AxisCategorySet zeroed;
            /// <summary>
            /// 创建gc_kNodePos，初始type为gc_kNodePos.NodeType.none，pos，axis1和axis2都为0，interp_set为gc_InterpSet，zeroed为gc_AxisCategorySet
            /// </summary>
            /// <returns>属性为默认值的gc_kNodePos</returns>
            public static gc_kNodePos Make()
            {
                // Declared without new, so the compiler requires every field to be assigned before
                // return; each array is sized to its SizeConst of 3.
                gc_kNodePos result;
                result.type = NodeType.none;
                result.pos = new double[3];
                result.axis1 = new double[3];
                result.axis2 = new double[3];
                result.interp_set = gc_InterpSet.Make();
                result.zeroed = gc_AxisCategorySet.Make();
                return (result);
            }
        }


        // API Definitions for message interception in an Interpreter...

        /// <summary>
        /// 被加工程序读取的圆弧的参数 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_Arc3D
        {
            /// <summary>
            /// 圆心
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] cp = new double[3];
            /// <summary>
            /// 起点开始的方向
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] sp_vec = new double[3];
            /// <summary>
            /// 轴of旋转
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] axis = new double[3];
            /// <summary>
            /// 旋转角度的弧
            /// </summary>
            public double angle;
            /// <summary>
            /// 螺旋圆弧深度的高度的几何（可以为负或0）
            /// </summary>
            public double helix_depth;
        }

        /// <summary>
        ///  被加工程序读取的螺旋线的参数
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_Spiral
        {
            /// <summary>
            /// 螺旋线的中心
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] cp = new double[3];
            /// <summary>
            /// 轴of旋转
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] axis = new double[3];
            /// <summary>
            /// 轴向
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] zero_vec = new double[3];
            /// <summary>
            /// 初始的半径
            /// </summary>
            public double zero_rad;
            /// <summary>
            /// 每上一圈后的半径的改变
            /// </summary>
            public double r_delta;
            /// <summary>
            /// 在轴的方向上的圈间距
            /// </summary>
            public double pitch;
            /// <summary>
            /// 初始在轴向上的移动量
            /// </summary>
            public double shift_0;
            /// <summary>
            /// 轴向上每圈的移动量
            /// </summary>
            public double shift_delta;
            /// <summary>
            /// 最初的偏移角度
            /// </summary>
            public double start_angle;
            /// <summary>
            /// 最后的偏移角度
            /// </summary>
            public double end_angle;
        }

        /// <summary>
        /// 定义一个器件的路径
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_Trochoid
        {
            /// <summary>
            /// 定义弓尺/GCProg代码的前向兼容性,版本＝1
            /// </summary>            
            int version = 1;
            /// <summary>
            ///  椭圆的水平轴长,比如半径是osucrcut，需要的长轴
            /// </summary>           
            double base_rad = 1;
            /// <summary>
            /// 旋转椭圆的轴
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] axis = { 0.0, 0.0, 1.0 };
            /// <summary>
            /// 出发的点椭圆，出发的角度为0的旋转
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] cp_0 = new double[3];
            /// <summary>
            /// 椭圆的长轴上的旋转轴
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] cp_axis = { 1.0, 0.0, 0.0 };
            /// <summary>
            /// 工件的旋转轴
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] zero_point = { -1, 0.0, 0.0 };
            /// <summary>
            /// 工件旋转360度旋转
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] point_360 = { 6.283185, 0.0, 0.0 };
            /// <summary>
            /// 工件从这个角度开始旋转
            /// </summary>
            public double start_angle;
            /// <summary>
            ///  工件从这个角度停止旋转
            /// </summary>
            public double end_angle = 360;
        }

        /// <summary>
        /// 被刀具中心点的程序的读数径向移动，以获得修改
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_RotFrameInfo
        {
            /// <summary>
            /// 定义弓尺/GCProg代码的前向兼容性
            /// </summary>
            public int version = 1;
            /// <summary>
            /// 修改径向运动的轴
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] axis = { 0.0, 0.0, 1.0 };
            /// <summary>
            /// 绕轴旋转，度安排径向运动
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] zero_vec = { 1.0, 0.0, 0.0 };
            /// <summary>
            /// 安排在旋转方向．度径向运动的起始点
            /// </summary>
            public double start_angle;
            /// <summary>
            ///  在度周围的以旋转坐标系的径向运动完成旋转
            /// </summary>
            public double end_angle = 360;
        }

        //values that can be used to specify move type
        /// <summary>
        /// 被加工程序读取的直线运的参数
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_AxisMoveRec2
        {
            ///<summary>
            ///名称
            ///</summary>
            [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1, SizeConst = 32)]
            public byte[] name;
            /// <summary>
            /// 获取或设置轴类型名称
            /// </summary>
            public String Name
            {
                get
                {
                    // The whole 32-byte buffer is decoded, so trailing NULs stay in the result;
                    // ToTrimedString removes them. name must not be null.
                    return System.Text.Encoding.ASCII.GetString(name);
                }
                set
                {
                    // Names longer than 32 bytes are cut to 32 with no terminator left; shorter
                    // names are zero-padded. Example: "X" gives 0x58 followed by 31 zero bytes.
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(value);
                    // A fresh 32-byte array always matches SizeConst = 32, which the fixed-size
                    // marshalling needs.
                    name = new byte[32];
                    for (int j = 0; j < 32; j++)
                    {
                        if (j < bytes.Length)
                        {
                            name[j] = bytes[j];
                        }
                        else
                        {
                            name[j] = 0;
                        }
                    }
                }
            }

            ///<summary>
            ///模式类型
            ///</summary>
            [MarshalAs(UnmanagedType.U4)]
            public AxisMoveRec2Type type;
            /// <summary>
            /// 运动参数
            /// </summary>
            public double val;
            /// <summary>
            /// 轴运动目标的定位节点 
            /// </summary>
            public gc_kNodeID datum_node;

            // force free form specification only(not to be confused with vnc 1.0 arc feats!)
            ///<summary>
            ///步长
            ///</summary>
            public double max_step;
            ///<summary>
            ///进给
            ///</summary>
            public double max_feed;
            /// <summary>
            /// 创建gc_AxisMoveRec2，name设置为32个长度的字节数组，type为AxisMoveRec2Type.inc_val，val为0，datum_node为gc_kNodeID，max_step为0，max_feed为0。
            /// </summary>
            /// <returns></returns>
            public static gc_AxisMoveRec2 Make()
            {
                // Every array field is sized here; a default(gc_AxisMoveRec2) leaves name null,
                // which fixed-size marshalling cannot handle.
                return new gc_AxisMoveRec2 { name = new byte[32], type = AxisMoveRec2Type.inc_val, val = 0, datum_node = gc_kNodeID.Make(), max_step = 0.0, max_feed = 0.0 };
            }
        }

        /// <summary>
        /// 与机器轴值对应的bool值的类 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_MachAxisBools
        {
            /// <summary>
            /// bool值，其中1，2，4，8，16，32分别表示x，y，z，a，b，c轴，如果设置了该轴值，那么对应的位置1
            /// </summary>
            public int val;
        }

        /// <summary>
        /// Whether or not to have CSS should be turned on at the input point,
        /// and if so, at what maximum speed and at what SUM
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_CSSChange
        {
            /// <summary>
            /// 定义你需要指定的参数数
            /// </summary>
            public int version = 1;
            // we check for this on the way in...
            /// <summary>
            /// 工作件
            /// </summary>
            public int wp;
            /// <summary>
            /// css for this work part on?
            /// </summary>
            public bool css_on;
            /// <summary>
            /// surface table index for the turret, if -1, then just looking for max rpm
            /// 刀塔的SUM表指数，如果-1，那么只是寻求最大转速
            /// </summary>
            public double supm = -1;
            /// <summary>
            /// max rpm for this css region , if &lt;0 then no rpm maxing
            /// css此区域的最大转速，如果&lt;0，则没有最大转速
            /// </summary>
            public double max_rpm = -1;

            /// <summary>
            /// 设置版本号
            /// </summary>
            public gc_CSSChange()
            {
            }

            /// <summary>
            /// 创建gc_CSSChange，指定返回结果_wp，_on，_su，_rpm
            /// </summary>
            /// <param name="the_wp">为工件定义CSS</param>
            /// <param name="on">是否打开工件制备的CCS</param>
            /// <param name="su">刀塔的SUM值，如果存在正在使用当前SUM</param>
            /// <param name="rpm">CSS的最大转速</param>
            public gc_CSSChange(int the_wp, bool on, double su = -1, double rpm = -1)
            {
                // su and rpm default to -1, matching the parameterless constructor.
                wp = the_wp;
                css_on = on;
                supm = su;
                max_rpm = rpm;
            }
        };

        /// <summary>
        /// 输出MachPointC主轴移动时，输出转速，方向，以及是否指定WorkPiece来相应CW和CCW的M代码
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_CToolRPMChange
        {
            /// <summary>
            /// 工件ID
            /// </summary>
            public int iWP;
            /// <summary>
            /// True时为CCW，false时为CW
            /// </summary>
            public int bCCW;
            /// <summary>
            /// 转速大小
            /// </summary>
            public double xRPM;
            /// <summary>
            /// 设置转动方向，转速大小，以及选择工件
            /// </summary>
            /// <param name="wp">工件索引</param>
            /// <param name="ccw">True时为逆时针方向，false时为顺时针方向</param>
            /// <param name="rpm">转速大小，以转/分作为单位</param>
            public gc_CToolRPMChange(int wp, bool ccw, double rpm)
            {
                iWP = wp;
                // The native layout holds an int, so the bool is stored as 1 or 0.
                bCCW = ccw ? 1 : 0;
                xRPM = rpm;
            }
        };

        /// <summary>
        /// 给刀具设置旋转和移动的模式，用于输出MachPointC刀具旋转和移动的模式
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_CToolSpindleMode
        {
            /// <summary>
            /// 工件ID
            /// </summary>
            public int iWP;
            /// <summary>
            /// preferred modes for work part - lathing or milling
            /// 对于工件-车削或铣削的偏好模式
            /// </summary>
            public int bLathe;

            /// <summary>
            /// 选择工件和指定刀具车削或铣削的模式
            /// </summary>
            /// <param name="wp">工件索引</param>
            /// <param name="lathe">True时选择车削模式，false时选择铣削模式</param>
            public gc_CToolSpindleMode(int wp, bool lathe)
            {
                iWP = wp;
                // Stored as an int, 1 or 0, to match the native layout.
                bLathe = lathe ? 1 : 0;
            }
        }
        #endregion

        #region More API functions for Option Query
        // ******* can be used to get and set single part- and tool- info *******

        // single int in added functions means exactly one element expected
        // single int in original functions means trusting you that one element was expected

        /// <summary>
        /// 当前零件是否使用公制单位
        /// </summary>
        /// <returns>零件已打开且单位为公制时返回true，否则返回false</returns>
        public static bool gc_PartIsMetric()
        {
            // With no open part this returns false without querying, so "not metric" and "no part"
            // look the same to the caller.
            if (gc_IsPartOpen() == 0) return false;
            int iUnit = 0;
            gc_GetPartInfoI(tePartInfo.eiPartUnit, out iUnit);
            // A unit value of 0 is read as metric; any other value, including a failed query that
            // leaves iUnit at 0, follows from this comparison.
            return iUnit == 0;
        }

        /// <summary>
        /// 当前是否有打开的零件
        /// </summary>
        /// <returns>有打开的零件时返回true，否则返回false</returns>
        public static bool gc_PartIsOpen()
        {
            if (gc_IsPartOpen() == 0) return false;
            return true;
        }

        // eIntParams-四个平面关系,公式和清单可用.
        /// <summary>
        /// 获取工件Info信息，根据指定值id确定获取哪些值，并赋值到dVal中
        /// </summary>
        /// <param name="id">value is one of gc_tePartData.<para/>eIntParams-四个平面关系,公式和清单可用.</param>
        /// <param name="dVal">传入用于赋值的变量</param>
        /// <returns>If successful see tErrorCodes. otherwise returns-1 with no errors</returns>
        public static int gc_GetPartInfoD(tePartInfo id, ref double dVal)
        {
            // The native overload takes an array, so one element is allocated, and the value is
            // copied out even when ret reports failure.
            double[] myval = new double[1];
            int ret = gc_GetPartInfoD(id, myval);
            dVal = myval[0];
            return ret;
        }
        /// <summary>
        /// 设置工件Info信息
        /// </summary>
        /// <param name="id">value is one of gc_tePartData.<para/>eIntParams-四个平面关系,公式和清单可用.</param>
        /// <param name="iVal">公式和清单可用</param>
        /// <returns></returns>
        public static int gc_SetPartInfoSingleInt(tePartInfo id, int iVal)
        {
            int[] myVal = new int[1];
            myVal[0] = iVal;
            return gc_SetPartInfoI((int)id, myVal);
        }


        /// <summary>
        /// Check which license is currently available
        /// </summary>
        /// <param name="eOption">Use tepSSO for a seat </param>
        /// <returns>True/False</returns>
        public static bool gc_LicenseOptionAvail(gc_teGCLicenseOptions eOption)
        {
            int iAvail = 0;
            // Only bit 4 of the returned flags counts as available; any other bits set alone still
            // give false. A nonzero return code also gives false.
            return (gc_OptionAvail(eOption, ref iAvail) == 0 && ((iAvail & 4) != 0));

        }

        #endregion

        /// <summary>
        /// 将IntPtr转换为gc_eCreateOpEvents
        /// </summary>
        /// <param name="ptr">gc_eCreateOpEvents指向的IntPtr</param>
        /// <returns>ptr指向的gc_eCreateOpEvents</returns>
        public static gc_eCreateOpEvents IntPtrToCreateOpEvent(IntPtr ptr)
        {
            // Goes through Int64 so the cast works on both 32- and 64-bit processes; the pointer
            // value itself is the enum value, not an address.
            return (gc_eCreateOpEvents)(ptr.ToInt64());
        }

        // gc_TransformFeat when the matrix is in the API
        /// <summary>
        /// 把gc_TransformFeat特有的转换矩阵从矩阵转换为矩阵元素得到新矩阵
        /// </summary>
        /// <param name="feat">匹配的特征</param>
        /// <param name="matrix">原矩阵</param>
        /// <returns>匹配的特征从矩阵转为矩阵元素得到的新矩阵</returns>
        public static int gc_TransformFeat(IntPtr feat, Matrix matrix)
        {
            // Passes the matrix's Elements array rather than the Matrix object across the interop
            // boundary.
            return gc_TransformFeat(feat, matrix.Elements);
        }

        // NEW in June 08!!!
        /// <summary>
        /// 当前的零件是否是正常创建的
        /// </summary>
        /// <returns>如果不是一个特殊的零件（调用gc_OverridePartOpen）返回true，否则返回false</returns>
        static public bool gc_IsThisPartFromFilePackage()
        {
            // Forwards to the overload with false as its argument.
            return (gc_IsThisPartFromFilePackage(false));
        }

        /// <summary>
        /// gc_GetSelShapeBBox with named parameters
        /// </summary>
        /// <param name="iShape">选择零件后所得特征的索引</param>
        /// <param name="rBox">用于把边界框特征传入的参数</param>
        /// <returns>Returns 0 if successful.</returns>
        static public int gc_GetSelShapeBBox(int iShape, ref gc_BBox rBox)
        {
            // rBox.val is passed as the output buffer, so it must already be allocated to the size
            // the native call writes.
            return (gc_GetSelShapeBBox(iShape, rBox.val));
        }

        /// <summary>
        /// 获取对应于teFolderPaths类型的文件夹路径
        /// </summary>
        /// <param name="eFolderPath">文件夹类型</param>
        /// <returns></returns>
        public static DirectoryInfo gc_GetFolder(teFolderPaths eFolderPath)
        {
            // The 2048 passed to the native call must match the builder capacity, or the native
            // side may write past it.
            StringBuilder path = new StringBuilder(2048);
            // A nonzero return from the native call is treated as failure and gives null, so
            // callers must check for null.
            if (gc_GetFolderPath(eFolderPath, path, 2048) != 0) return null;

            // Trailing NULs are trimmed before the path is handed to DirectoryInfo.
            return new DirectoryInfo(path.ToString().TrimEnd(new char[] { '\0' }));
        }

        /// <summary>
        /// Returns a file-based string field from a custom data record.see gc_GetOpCustomDataFieldSize/gc_GetProcessCustomDataFieldSize
        /// </summary>
        /// <param name="iIndex">Index of operation/process to query</param>
        /// <param name="sFieldName">名称设定</param>
        /// <returns>If successful, returns UTF-8 string, otherwise, returns a zero length string</returns>
        static public string gc_GetOpCustomDataFieldString(int iIndex, string sFieldName)
        {
            // The field size is read first so the buffer exactly fits the stored bytes; any native
            // failure gives an empty string instead of an exception.
            int iSize = 0;
            if (gc_GetOpCustomDataFieldSize(iIndex, sFieldName, ref iSize) != 0)
            {
                return (String.Empty);
            }
            byte[] buffer = new byte[iSize];
            if (gc_GetOpCustomDataFieldBin(iIndex, sFieldName, buffer) != 0)
            {
                return (String.Empty);
            }
            // Unlike ToUTF8String, trailing NUL bytes are not trimmed here, so a NUL-terminated
            // field keeps its terminator in the result.
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// Returns a file-based string field from a custom data record.see gc_GetOpCustomDataFieldSize/gc_GetProcessCustomDataFieldSize
        /// </summary>
        /// <param name="iIndex">Index of operation/process to query</param>
        /// <param name="sFieldName">名称设定</param>
        /// <returns>If successful, returns UTF-8 string, otherwise, returns a zero length string</returns>
        static public string gc_GetProcessCustomDataFieldString(int iIndex, string sFieldName)
        {
            // Same two-step size-then-read as the op version, using the process custom data calls.
            int iSize = 0;
            if (gc_GetProcessCustomDataFieldSize(iIndex, sFieldName, ref iSize) != 0)
            {
                return (String.Empty);
            }
            byte[] buffer = new byte[iSize];
            if (gc_GetProcessCustomDataFieldBin(iIndex, sFieldName, buffer) != 0)
            {
                return (String.Empty);
            }
            // Trailing NUL bytes are kept, as in gc_GetOpCustomDataFieldString.
            return System.Text.Encoding.UTF8.GetString(buffer);
        }


        /// <summary>
        /// Helper function for iterating over completed ops in a part
        /// </summary>
        /// <param name="callback">回调函数</param>
        static public void gc_DoForEachCompleteOp(gc_ForEachOpCallback callback)
        {
            // Nothing runs, and no error is reported, when there is no callback, no open part, or
            // either native query fails.
            if (callback == null) return;
            if (gc_IsPartOpen() == 0) return;

            int nOps = 0;
            if (gc_GetNumOps(out nOps) != 0) return;

            // The array is sized from the reported count before the index list is filled. If the
            // op count changes between the two calls, the list fills an array of the wrong size.
            var ops = new int[nOps];
            if (gc_GetOpIndexList(ops) != 0) return;

            foreach (var op in ops)
            {
                // The null check repeats the one at entry; the callback receives each op index in
                // list order.
                if (callback != null) callback(op);
            }
        }


        /// <summary>
        /// Provides information about the operation
        /// </summary>
        /// <param name="iIndex">Operation index(e.g. not op number).</param>
        /// <param name="id">value is one of gc_teOpInfo.</param>
        /// <param name="iVal">value of the requested option</param>
        /// <returns>If successful, see tErrorCodes.Otherwise, returns -1 with no errors.</returns>
        static public int gc_GetOpInfoI(int iIndex, teOpInfo id, ref int iVal)
        {
            // Wraps the array overload. iVal is written whatever the result, so callers should
            // check the return before using it.
            int[] myVal = new int[1];
            int result = gc_GetOpInfoI(iIndex, id, myVal);
            iVal = myVal[0];
            return result;
        }
        static public bool gc_GetOpInfoB(int iIndex, teOpInfo id)
        {
            int[] myVal = new int[1];
            // A failed query reads as false, the same as a stored 0.
            if (gc_GetOpInfoI(iIndex, id, myVal) != 0) return false;
            return myVal[0] != 0 ? true : false;

        }
        static public int gc_GetOpInfoD(int iIndex, teOpInfo id, ref double iVal)
        {
            double[] myVal = new double[1];
            int result = gc_GetOpInfoD(iIndex, id, myVal);
            iVal = myVal[0];
            return result;
        }
        static public int gc_SetOpInfoI(int iIndex, teOpInfo id, int iVal)
        {
            // The native setter takes an array; a one-element array carries the single value.
            int[] myVal = new int[] { iVal };
            return gc_SetOpInfoI(iIndex, id, myVal);
        }
        static public int gc_SetOpInfoD(int iIndex, teOpInfo id, double iVal)
        {
            double[] myVal = new double[] { iVal };
            return gc_SetOpInfoD(iIndex, id, myVal);
        }

        // For all the GetStockBox function replacements, the third arg still an array

        /// <summary>
        /// 获取和工件关联的最佳边界框stock盒
        /// </summary>
        /// <param name="iWP">获取哪个工件</param>
        /// <param name="axStockBox">传入用于接收数据的gc_BBox结构，返回的盒子相对于当前坐标系，需要的话可以用到gc_BackFromRelCoords.</param>
        /// <returns></returns>
        static public int gc_GetWPStockBox(int iWP, ref gc_BBox axStockBox)
        {
            // The native call fills six doubles. A fresh gc_BBox always replaces the caller's,
            // even on failure.
            double[] myBox = new double[6];
            int retVal = gc_GetWPStockBox(iWP, myBox);
            axStockBox = new gc_BBox();
            axStockBox.val = myBox;
            return retVal;
        }

        // can be used to test whether modules are loaded(via license check)
        /// <summary>
        /// 检查当前许可证书的状态
        /// </summary>
        /// <param name="option">option is one of \b gc_teGCOptions.</param>
        /// <returns>If option is available then TRUE, otherwise FALSE, FALSE if the option is not recognized.</returns>
        static public bool gc_OptionAvail(teGCOptions option)
        {
            int avail = 0;
            // Same test as gc_LicenseOptionAvail: a zero return and bit 4 set are both required.
            return ((gc_OptionAvail(option, out avail) == 0) && ((avail & 4) != 0));
        }


        ///////////////////////////////////
        // added to make node creation easier:

        /// <summary>
        /// 创建节点类型为vnc_util_op_cs的节点
        /// </summary>
        /// <param name="iOp">节点对应的value</param>
        /// <returns>结果节点是vnc_util_op_cs类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeUtilOpCSNode(int iOp)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.vnc_util_op_cs, iOp));
        }
        
        /// <summary>
        /// 创建root节点
        /// </summary>
        /// <returns>root类型，val1为0，val2为0的节点</returns>
        static public gc_kNodeID gc_MakeRootNode()
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.root, 0));
        }
        
        /// <summary>
        /// 创建节点类型为mdd_tg的节点
        /// </summary>
        /// <param name="iTG">节点对应的value</param>
        /// <returns>结果节点是mdd_tg类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeTGNode(int iTG)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.mdd_tg, iTG));
        }
        
        /// <summary>
        /// 创建节点类型为mdd_tg_assy的节点
        /// </summary>
        /// <param name="iTG">节点对应的value</param>
        /// <returns>结果节点是mdd_tg_assy类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeTGAssyNode(int iTG)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.mdd_tg_assy, iTG));
        }
        
        /// <summary>
        /// 创建节点类型为mdd_wp的节点
        /// </summary>
        /// <param name="iWP">节点对应的value</param>
        /// <returns>结果节点是mdd_wp类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeWPNode(int iWP)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.mdd_wp, iWP));
        }
        
        /// <summary>
        /// 创建节点类型为mdd_util_comp的节点
        /// </summary>
        /// <param name="iUtil">节点对应的value</param>
        /// <returns>结果节点是mdd_util_comp类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeUtilNode(int iUtil)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.mdd_util_comp, iUtil));
        }

        /// <summary>
        /// 创建节点类型为vnc_tool的节点
        /// </summary>
        /// <param name="iTool">节点对应的value</param>
        /// <returns>结果节点是vnc_tool类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeToolNode(int iTool)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.vnc_tool, iTool));
        }
        
        /// <summary>
        /// 创建节点类型为vnc_tool_touch_off的节点
        /// </summary>
        /// <param name="iTool">节点对应的value</param>
        /// <returns>结果节点是vnc_tool_touch_off类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeToolTouchOffNode(int iTool)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.vnc_tool_touch_off, iTool));
        }
        
        /// <summary>
        /// 创建节点类型为vnc_holder_attach的节点
        /// </summary>
        /// <param name="iTool">节点对应的value</param>
        /// <returns>结果节点是vnc_holder_attach类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakeHolderAttachNode(int iTool)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.vnc_holder_attach, iTool));
        }
        
        /// <summary>
        /// 创建节点类型为vnc_part_cs类型的节点
        /// </summary>
        /// <param name="iWP">节点对应的value</param>
        /// <returns>结果节点是vnc_part_cs类型，val1对应的value，val2是0</returns>
        static public gc_kNodeID gc_MakePartCSNode(int iWP)
        {
            return (gc_kNodeID.Make(gc_kNodeID.NodeType.vnc_part_cs, iWP));
        }

        // path API similar to the getOpInfoX API...
        // Functions to get path length part
        /// <summary>
        /// 获取与指针路径对应的路径边界
        /// </summary>
        /// <param name="ptrPath">要获取边界盒的路径对应的指针</param>
        /// <param name="rBox">传入用于接收数据的gc_BBox结构</param>
        /// <returns>成功返回0，失败时返回-1</returns>
        static public int gc_GetPathBBox(IntPtr ptrPath, ref gc_BBox rBox)
        {
            // As with gc_GetSelShapeBBox, rBox.val must be allocated before the call.
            return(gc_GetPathBBox(ptrPath, rBox.val));
        }


        // Helper functions to implement enumeration over processes

        /// <summary>
        /// 处理迭代函数
        /// </summary>
        /// <param name="allowIncomplete">如果为true，则所有处理，如果为false，只有完整的流程</param>
        /// <param name="callback">回调函数，传递数字参数表示当前工序</param>
        static public void gc_DoForEachProcess(bool allowIncomplete, gc_ForEachProcCallback callback)
        {
            if (callback == null) return;
            if (gc_IsPartOpen() == 0) return;

            int nProcs=0;
            if (gc_GetNumProcesses(out nProcs, allowIncomplete) != 0) return;

            // Sizing follows the same count-then-fill pattern as gc_DoForEachCompleteOp.
            // allowIncomplete must be the same in both calls so that the count and the list
            // describe the same set.
            var procs = new int[nProcs];
            if (gc_GetProcessIndexList(procs, allowIncomplete) != 0) return;

            foreach (var proc in procs)
            {
                if (callback != null) callback(proc);
            }
        }

        // Helper functions for processf
        /// <summary>
        /// 获取对应索引处工序的信息并存储到指定的IntPtr
        /// <para/>如果工序索引非法geoPtr设为NULL，如果成功geoPtr指向一csGeoHL或csGeoHLRefs，如果geoPtr非法则返回-1
        /// </summary>
        /// <param name="iProcess">工序索引</param>
        /// <param name="geoPtr">指向直接访问几何（如果成功）或对应索引处的工序索引不合法（如果设置为NULL）</param>
        /// <returns>成功则返回int值0，geoPtr指向一csGeoHL或csGeoHLRefs，如果geoPtr非法则返回-1</returns>
        static public int gc_MakeProcessGeo(int iProcess, ref IntPtr geoPtr)
        {
            // Forwards with IntPtr.Zero for the native call's final argument.
            return (gc_MakeProcessGeo(iProcess, ref geoPtr, IntPtr.Zero));
        }

        /// <summary>
        /// 获取当前工序信息，存储到指定的IntPtr
        /// <para/>如果工序中只DirBitMaps，geoPtr设为NULL后返回，如果成功geoPtr指向一csGeoHL或csGeoHLRefs，如果geoPtr非法则返回-1
        /// </summary>
        /// <param name="geoPtr">指向直接访问的几何（如果成功）或对应索引处处理的DirBitMaps（如果设置为NULL）</param>
        /// <returns>成功则返回int值1，geoPtr指向一csGeoHL或csGeoHLRefs，如果geoPtr非法则返回-1</returns>
        static public int gc_MakeProcessStateGeo(ref IntPtr geoPtr)
        {
            // Forwards with IntPtr.Zero for the native call's final argument.
            return (gc_MakeProcessStateGeo(ref geoPtr, IntPtr.Zero));
        }

        // Helper functions for camPalRegisterCustomProcessType
        /// <summary>
        /// 注册自定义工序
        /// </summary>
        /// <param name="name">自定义工序名称，对应PNG文件名称</param>
        /// <param name="type">自定义工序类型</param>
        /// <param name="userProc">自定义工序回调(gc_tCamPalCustomProcCallBack)函数接口</param>
        /// <returns>成功返回1</returns>
        static public int gc_RegisterCustomProcessType(string name, gc_eOpType type, gc_tCamPalCustomProcCallBack userProc)
        {
            // Defaults: no user data, availability level 1, and null for the last argument.
            return gc_RegisterCustomProcessType(name, type, userProc, IntPtr.Zero, 1, null);
        }

        /// <summary>
        /// 注册自定义工序
        /// </summary>
        /// <param name="name">自定义工序名称，对应PNG文件名称</param>
        /// <param name="type">自定义工序类型</param>
        /// <param name="userProc">自定义工序回调(gc_tCamPalCustomProcCallBack)函数接口</param>
        /// <param name="userData">用户数据指针，如果没有数据，则为零(gc_tCamPalCustomProcCallBack)</param>
        /// <returns>成功返回1</returns>
        static public int gc_RegisterCustomProcessType(string name, gc_eOpType type, gc_tCamPalCustomProcCallBack userProc, IntPtr userData)
        {
            return (gc_RegisterCustomProcessType(name, type, userProc, userData, 1, null));
        }

        /// <summary>
        /// 注册自定义工序
        /// </summary>
        /// <param name="name">自定义工序名称，对应PNG文件名称</param>
        /// <param name="type">自定义工序类型</param>
        /// <param name="userProc">自定义工序回调(gc_tCamPalCustomProcCallBack)函数接口</param>
        /// <param name="userData">用户数据指针，如果没有数据，则为零(gc_tCamPalCustomProcCallBack)</param>
        /// <param name="iLvlAvail">指定自定义工艺可用性的等级,0,1,2,3</param>
        /// <returns>成功返回1</returns>
        static public int gc_RegisterCustomProcessType(string name, gc_eOpType type, gc_tCamPalCustomProcCallBack userProc, IntPtr userData, int iLvlAvail)
        {
            // Only the last argument defaults to null here; every other value comes from the
            // caller.
            return (gc_RegisterCustomProcessType(name, type, userProc, userData, iLvlAvail, null));
        }
        // Helper functions for getting Process Info

        /// <summary>
        /// 获取工序的信息并存储到iVal
        /// </summary>
        /// <param name="iIndex">工序索引</param>
        /// <param name="id">代表工序信息的常量</param>
        /// <param name="iVal">用于接收工序信息，成功则对应膨胀的运动长度除以原始运动长度，否则对应 -1.0.</param>
        /// <returns>如果成功则返回0，否则见tErrorCodes.</returns>
        static public int gc_GetProcInfoD(int iIndex, teProcInfo id, ref double iVal)
        {
            double[] myVal = new double[1];
            int result = gc_GetProcInfoD(iIndex, id, myVal);
            iVal = myVal[0];
            return result;
        }

        // ***QUERY****

        // helper functions and constants for setting process info:

        /// <summary>
        /// 设置工序对应常量的值
        /// </summary>
        /// <param name="iIndex">工序索引</param>
        /// <param name="id">代表工序信息的常量</param>
        /// <param name="iVal">设置的值</param>
        /// <returns>如果成功则返回0，否则见tErrorCodes.</returns>
        static public int gc_SetProcInfoD(int iIndex, teProcInfo id, double iVal)
        {
            double[] myVal = new double[] { iVal };
            return gc_SetProcInfoD(iIndex, id, myVal);
        }

        /// <summary>
        /// 设置工序对应常量的值
        /// </summary>
        /// <param name="iIndex">工序索引</param>
        /// <param name="id">代表工序信息的常量</param>
        /// <param name="iVal">设置的值</param>
        /// <returns>如果成功则返回0，否则见tErrorCodes.</returns>
        static public int gc_SetProcInfo( int iIndex, teProcInfo id, int iVal )
        {
            // The native setter takes the value by reference, so a local copy keeps the caller's
            // argument from being changed.
            int value = iVal;
            return gc_SetProcInfoI( iIndex, id, ref value );
        }

        //setInt with bool param
        /// <summary>
        /// 设置工序对应常量的值
        /// </summary>
        /// <param name="iIndex">该工序在过程列表中的整数索引</param>
        /// <param name="id">代表工序信息的常量</param>
        /// <param name="bVal">布尔值设置</param>
        /// <returns>如果成功则返回0，否则见tErrorCodes.</returns>
        static public int gc_SetProcInfo(int iIndex, teProcInfo id, bool bVal)
        {
            // true maps to 1 and false to 0 before the int overload is called.
            return gc_SetProcInfo(iIndex, id, bVal == true ? 1 : 0);
        }
        // get and set Bool values specifically

        /// <summary>
        /// 获取工序对应相关信息
        /// </summary>
        /// <param name="iIndex">该工序在过程列表中的整数索引</param>
        /// <param name="id">工序的属性</param>
        /// <returns>tru / false 对应设置的属性</returns>
        static public bool gc_GetProcInfoB(int iIndex, teProcInfo id)
        {
            int iVal=0;
            // A failed read returns false, so failure and a stored 0 cannot be told apart.
            if (gc_GetProcInfoI(iIndex, id, ref iVal) != 0) return (false);
            return ((iVal != 0));
        }

        /// <summary>
        /// 设置工序对应相关信息
        /// </summary>
        /// <param name="iIndex">该工序在过程列表中的整数索引</param>
        /// <param name="id">工序的属性</param>
        /// <param name="bVal">工序的属性对应的值</param>
        /// <returns>Returns true if successful, otherwise false.</returns>
        static public bool gc_SetProcInfoB(int iIndex, teProcInfo id, bool bVal)
        {
            int iVal = bVal == true? 1 : 0;
            // Any nonzero native result is reduced to false, and the error code is lost.
            if (gc_SetProcInfoI(iIndex, id, ref iVal) != 0) return (false);
            return (true);
        }




        #region Add interp enhancements
        // helper API functions for managed code scripts
        // for calling from script, just call the normal functions and pass null instead of the lists
        /// <summary>
        /// 设置Itr的AliasTGs（若对象有多个AliasTG时使用该函数）
        /// </summary>
        /// <param name="itr">要处理的AliasTGs的Itr对应的指针</param>
        /// <param name="tg_list">ToolGroups列表</param>
        /// <returns>成功则返回0，失败则返回1</returns>
        static public int gc_SetProgItrAliasTGs(IntPtr itr, IEnumerable<int> tg_list)
        {
            // tg_list must not be null, since Count and ToArray both enumerate it. For a lazy
            // sequence they enumerate it twice, so the sequence should yield the same items both
            // times.
            return(gc_SetProgItrAliasTGs(itr, tg_list.Count(), tg_list.ToArray()));
        }
                
		/// <summary>
        /// 对与不支持小数点移动的轴列表进行同步
        /// </summary>
        /// <param name="itr">要处理的不支持小数点移动的轴列表的Itr对应的指针</param>
        /// <param name="axis_names">不支持小数点移动的轴列表，值可以是-1,0,1,2</param>
        /// <param name="syncType">gc_kSynchronousIncrementalExactToLocation to synch at a point where the machine is at an object segment move, gc_kSynchronousIncrementalExactToRotEnd to snapshot the potential move of the target location if it's currently moving.</param>
        /// <returns>Nonzero for failure</returns>
        static public int gc_SynchProgItrAxes(IntPtr itr, IEnumerable<string> axis_names, gc_AxisSynchType syncType)
        {
            // switching you to multiplier = 1.0 version
            List<System.IntPtr> ptrs = new List<System.IntPtr>();

            // Each name is copied into unmanaged memory as an ANSI string, so names with
            // characters outside the ANSI code page will not arrive unchanged.
            foreach (var axis in axis_names)
            {
                ptrs.Add(System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(axis));
            }

            // The pointer array must stay valid for the whole native call; the strings are freed
            // only after the call returns, never before.
            int result = gc_SynchProgItrAxes(itr, ptrs.Count, ptrs.ToArray(), syncType);

            // Each allocation from StringToHGlobalAnsi must be released with FreeHGlobal. If the
            // native call throws, this loop is skipped.
            foreach (var ptr in ptrs)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }

            return (result);
        }

        /// <summary>
        /// 通过给机器一个由参数给出的系数，对与不支持小数点移动的轴列表进行同步
        /// </summary>
        /// <param name="itr">要处理的不支持小数点移动的轴列表的Itr对应的指针</param>
        /// <param name="axis_names">不支持小数点移动的轴列表，值可以是-1,0,1,2</param>
        /// <param name="syncType">gc_kSynchronousIncrementalExactToLocation to synch at a point where the machine is at an object segment move, gc_kSynchronousIncrementalExactToRotEnd to snapshot the potential move of the target location if it's currently moving.</param>
        /// <param name="mult">a coefficiency which is multiplied by the machine speed(i.e. x2 == brute 2x).</param>
        /// <returns>Nonzero for failure</returns>
        static public int gc_SynchProgItrAxes2(IntPtr itr, IEnumerable<string> axis_names, gc_AxisSynchType syncType, double mult)
        {
            List<System.IntPtr> ptrs = new List<System.IntPtr>();

            // Same marshalling as gc_SynchProgItrAxes, with the speed multiplier passed through to
            // the native call.
            foreach (var axis in axis_names)
            {
                ptrs.Add(System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(axis));
            }

            // The count passed is the number of pointers actually built, so it always matches the
            // array length.
            int result = gc_SynchProgItrAxes2(itr, ptrs.Count, ptrs.ToArray(), syncType, mult);

            foreach (var ptr in ptrs)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }

            return (result);
        }
        #endregion

        //**************
        //NEW API in 13
        //**************

        #region ProgItr enhancements in iRemConstants 13.

        /// <summary>
        /// 初始化namprogitr中所有工序信息
        /// </summary>
        /// <param name="p">传入用于接收数据的gc_ProgItrParams结构</param>
        static public void gc_InitProgItrParams(gc_ProgItrParams p)
        {
            // Fills every field of the caller's object in place, so a reused params object never
            // carries values from an earlier run; a field added later stays unset unless it is
            // added here too.
            p.iVersion = 22;

            //opitr options section (several are just copies of excess params)
            p.bAllOps = 1;

            //speedering might not be in effect if bAllOps = 0;
            p.iOpToDo = 0;

            //this sometimes causes problems because of the tremendous number of holes that need to generated code for...
            // the drill important is not turned on and you did not write the custom force capable callback
            p.bExpandDrillOps = 0;
            
            //for adaptive with linear only, you want to generate circles and sometimes you want to generate canned cycles
            p.bPreferCannedPath = 0;
            p.bPreferEdgePath = 0;

            //a lambda for the drill callback that lets you receive callbacks for each individual drill hole and then generate the canned cycle for it..
            p.fDrillCB = null;

            //don't collect time data...
            p.bCalcTime = 0;


            //disable arc checking...
            p.xMaxFeedLength = -1.0;
            // A negative maximum length turns off the matching check; the same -1.0 convention is
            // used for the angle, thread, custom and on-part limits below.
            p.xMaxRapidLength = -1.0;
            p.xMaxThreadRevs = -1.0;

            // position two machine by default(one subframe):
            p.iMinTCIndexFrames = 0;

            //disable all itr flows..
            p.iNumItrFlows = 0;
            // An empty array rather than null, kept in step with iNumItrFlows = 0 so the count and
            // the array length agree.
            p.aiItrFlows = new int[]{};

            // no actual demand for this
            p.bKeepInterFlags = 0;

            p.xMaxFeedPartAngle = -1.0;
            p.xMaxRapidPartAngle = -1.0;
            p.xMaxFeedMachAngle = -1.0;
            p.xMaxRapidMachAngle = -1.0;
            p.fNextOpCB = null;

            p.iReserved1 = 0;

            // Not used, do not pass anything ::PROTOTYPE_ONLY::
            p.fDrillCycleCB = null;

            // new in spring 09
            p.internal_use_1 = System.IntPtr.Zero;
            p.internal_use_2 = System.IntPtr.Zero;

            // use op instance concept
            p.internal_use_3 = 1;

            // use this to detect when passes are possibly being generated, including the pass you will generate.
            // 用于在可能产生趟次的时候检查，检查你生成的趟次。
            p.fWillUseLinearApprox = null;


            // use this to detect when passes are possibly being generated, including the pass you will generate and the passes that you will plan before generating.  Allows you to use RemPath instead of just the visual approximation.
            // 用于在可能产生趟次的时候检查，包括已生成的趟次和将会生成的趟次规划在生成之前。允许您使用RemPath代替视觉近似。
            //e.g. gcprog and geopiegon.. 
            p.fWillUseLinearApprox2 = null;


            // use this to capture operation inputs before interp sees the part for the first time.
            // 用于在解释器看到一个零件的第一时间抓住操作输入。
            p.fPostClear = null;



            // always keeping linear subsegs for both these....
            p.xMaxCustomLength = -1.0;
            p.xMaxCustomAngle = -1.0;


            p.bReportErrors = 0;

            // new in spring 09
            p.bReportParkEvents = 0;

            // Zero is used here rather than -1.0, unlike the other limits in this method.
            p.xSingularityLinkTol = 0.0;

            p.bTrackAxesInsideOp = 1;

            p.bMakePathCopy = 1;

            p.bAllowOpSkip = 0;

            p.bUseGraphicDist = 0;

            p.iReserved2 = 0;

            p.bVerboseFeats = 0;

            p.bUseOpInstanceScheme = 0;

            p.xMaxOnPartRapidLength = -1.0;
            p.xMaxOnPartRapidPartAngle = -1.0;
            p.xMaxOnPartRapidMachAngle = -1.0;

            p.xSpiralToArcTol = -1.0;
        }
        #endregion

        /// <summary>
        /// 包裹对象
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public partial class sPackageFile
        {
            ///<summary>
            /// Package文件类型
            ///</summary>
            public tePackageFileType iType;
        }
    }
}
