/*
 * Wraps a native program-iterator handle that steps through a program and reports state for each
 * flow, tool group, workplane and machine axis: operation, tool, feed, geometry, spindle, errors
 * and more. The default constructor gets a handle and resets it with default parameters, so it
 * already sits on the first step. After that, advance moves one step at a time until done() turns
 * true. Every query passes pi_ to a GCAPI call that fills a local variable set beforehand to a
 * fallback value; that fallback is returned whenever the call leaves it unwritten. Dispose deletes
 * the handle only when owned_ is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using JalnoVia.ClassLib.Features;


namespace JalnoVia.ClassLib
{
    /// <summary>
    /// Iterator to play back program.
    /// </summary>
    public class ProgItr
    {
        public ProgItr()
        {
            owned_ = true;
            GCAPI.gc_GetProgIterator(ref pi_);
            // The parameters are filled with their defaults by gc_InitProgItrParams before reset
            // uses them. Because reset also takes the first step, done() is meaningful as soon as
            // construction finishes.
            GCAPI.gc_ProgItrParams pms = new GCAPI.gc_ProgItrParams();
            GCAPI.gc_InitProgItrParams(pms);
            reset(pms);
        }
        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="src">iterator to copy</param>
        public ProgItr(ProgItr src)
        {
            // The source's handle is copied and the native copy writes the new iterator's handle
            // into pi_, so this wrapper owns its own iterator.
            pi_ = src.pi_;
            // The cached done flag is copied rather than queried again, so the new wrapper reports
            // the same finished state as the source at the moment of copying.
            done_ = src.done_;
            owned_ = true;
            if (pi_ != IntPtr.Zero)
            {
                GCAPI.gc_ProgIteratorCopy(pi_, ref pi_);
            }
        }
        /// <summary>
        /// constructor based directly on a raw program iterator pointer
        /// </summary>
        /// <param name="p">raw program iterator pointer</param>
        /// <param name="owned">true = we own this raw program iterator pointer</param>
        public ProgItr(IntPtr p, bool owned)
        {
            pi_ = p;
            owned_ = owned;
            // A handle passed in from outside may already be part-way through playback, so done_
            // is read from the native iterator instead of stepping it. A zero handle counts as
            // finished, so advance never calls native code with it.
            if (pi_ != IntPtr.Zero)
            {
                GCAPI.gc_ProgIteratorDone(pi_, ref done_);
            }
            else
            {
                done_ = true;
            }
        }

        /// <summary>
        /// Cleans up program iterator.
        /// </summary>
        public void Dispose()
        {
            // Only an owned iterator is deleted; the handle is zeroed afterwards, so a repeated
            // Dispose is harmless.
            if ((pi_ != IntPtr.Zero) && owned_)
            {
                GCAPI.gc_ProgIteratorDelete(pi_);
            }
            pi_ = IntPtr.Zero;
        }

        /// <summary>
        /// Get the raw program iterator pointer.
        /// </summary>
        /// <returns>raw program iterator pointer</returns>
        public IntPtr Ptr()
        {
            return pi_;
        }


        // program iterator parameters

        public void reset(GCAPI.gc_ProgItrParams pms)
        {
            // After rewinding with the given parameters, one Next call moves onto the first step.
            // A negative result means there is nothing to play, so done() returns true immediately
            // and advance does nothing.
            GCAPI.gc_ProgIteratorReset(pi_, pms);

            // initialize
            done_ = (GCAPI.gc_ProgIteratorNext(pi_) < 0);
        }

        // playback state
        public bool done()
        {
            return done_;
        }

        public void advance()
        {
            // Once done_ is true, no further native calls are made here; only reset, which steps
            // again, can clear the flag.
            if (!done_)
            {
                done_ = (GCAPI.gc_ProgIteratorNext(pi_) < 0);
            }
        }


        // operation & point state

        public bool flow_done(int flow)
        {
            // The fallback of 1 means the flow is reported as done if the call writes nothing.
            int iDone = 1;
            GCAPI.gc_GetProgItrFlowDone(pi_, flow, ref iDone);

            return iDone != 0;
        }

        public bool flow_blocked(int flow)
        {
            // The fallback of 0 means the flow is reported as not blocked if the call writes
            // nothing.
            int iBlocked = 0;
            GCAPI.gc_GetProgItrFlowBlocked(pi_, flow, ref iBlocked);
            return iBlocked != 0;
        }

        public int syncs_released()
        {
            int iReleased = 0;
            GCAPI.gc_GetProgItrNumReleasedSyncs(pi_, ref iReleased);
            return iReleased;
        }

        public double elapsed_time()
        {
            double t = 0;
            GCAPI.gc_ProgIteratorTime(pi_, ref t);
            return t;
        }

        public GCAPI.teProgItrState get_state(int flow)
        {
            // Flow is expected to be 0 or 1, as in most of the per-flow queries below. The assert
            // checks this only in debug builds; in release builds any value is passed straight to
            // the native call.
            Debug.Assert(flow == 0 || flow == 1);

            // set any illegal initial value
            GCAPI.teProgItrState state = GCAPI.teProgItrState.eProgInterOp;

            GCAPI.gc_GetProgItrFeatState(pi_, flow, ref state);

            return state;
        }

        /// <summary>
        /// Flow defaults to 1 here and in the other per-flow getters that declare a default; the
        /// fallback of 0 is returned if no operation number is written.
        /// </summary>
        public int get_op(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);
            int op = 0;
            GCAPI.gc_GetProgItrOpNum(pi_, flow, ref op);
            return op;
        }

        public int get_op_instance(int flow = 1) /* (1=first instance) */
        {
            Debug.Assert(flow == 0 || flow == 1);
            int opinst = 1;
            GCAPI.gc_GetProgItrOpInstance(pi_, flow, ref opinst);
            return opinst;
        }

        public int get_next_op(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            int next_op = 0;
            GCAPI.gc_GetProgItrNextOpNum(pi_, flow, ref next_op);
            return next_op;
        }

        public int get_op_after_next(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            int op_after_next = 0;
            GCAPI.gc_GetProgItrOpNumAfterNext(pi_, flow, ref op_after_next);
            return op_after_next;
        }

        public int get_next_op_instance(int flow = 1) /* (1=first instance) */
        {
            Debug.Assert(flow == 0 || flow == 1);

            int next_opinst = 1;
            GCAPI.gc_GetProgItrNextOpInstance(pi_, flow, ref next_opinst);
            return next_opinst;
        }

        public int get_tool(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);
            int tool = 0;
            GCAPI.gc_GetProgItrToolNum(pi_, flow, ref tool);
            return tool;
        }

        public int get_next_tool(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            int next_tool = 0;
            GCAPI.gc_GetProgItrNextToolNum(pi_, flow, ref next_tool);
            return next_tool;
        }

        public int get_tg(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            // Tool group, and likewise workplane below, falls back to 1, while operation and tool
            // numbers fall back to 0.
            int tg = 1;
            GCAPI.gc_GetProgItrTGNum(pi_, flow, ref tg);

            return tg;
        }

        public int get_next_tg(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            int next_tg = 1;
            GCAPI.gc_GetProgItrNextTGNum(pi_, flow, ref next_tg);
            return next_tg;
        }

        public int get_wp(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            int wpNum = 1;
            GCAPI.gc_GetProgItrWPNum(pi_, flow, ref wpNum);
            return wpNum;
        }

        public int get_next_wp(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            int next_wp = 1;
            GCAPI.gc_GetProgItrNextWPNum(pi_, flow, ref next_wp);
            return next_wp;
        }

        public double get_feed_rate(int flow = 1)
        {
            Debug.Assert(flow == 0 || flow == 1);

            double feed = 0;
            GCAPI.gc_GetProgItrFeedRateEx(pi_, flow, ref feed);
            return feed;
        }

        public bool feed_per_rev(int flow = 1)  /* (false=per minute) */
        {
            Debug.Assert(flow == 0 || flow == 1);

            bool fpr = false;
            GCAPI.gc_GetProgItrFeedPerRev(pi_, flow, ref fpr);
            return fpr;
        }
        public Angles get_angles(int flow, double t)
        {
            Debug.Assert(flow == 0 || flow == 1);

            // get rotation angles (CW from workplane to current feature)

            Angles rot = new Angles();
            // The native call writes the three angles straight into rot.coord. t selects a point
            // along the flow's current motion, and it is passed through unchanged.
            GCAPI.gc_GetProgItrRotAngles(pi_, flow, t, rot.coord);
            return rot;
        }
        public JalnoVia.API.Matrix to_wkplane_mx(int flow, double t)
        {
            Debug.Assert(flow == 0 || flow == 1);

            // get rotation to workplane matrix (CW from machine to workplane)

            JalnoVia.API.Matrix wrkplaneMx = new JalnoVia.API.Matrix();
            // Classify runs on the matrix only after the native call has filled its elements, so
            // the matrix is returned already classified. to_mach_mx does the same.
            GCAPI.gc_GetProgItrRotMatrix(pi_, flow, t, wrkplaneMx.Elements);
            wrkplaneMx.Classify();
            return wrkplaneMx;
        }
        public JalnoVia.API.Matrix to_mach_mx(int flow, double t)
        {
            Debug.Assert(flow == 0 || flow == 1);

            // get rotation to machine matrix (CW from workplane to machine)

            JalnoVia.API.Matrix machMx = new JalnoVia.API.Matrix();
            GCAPI.gc_GetProgItrMachMatrix(pi_, flow, t, machMx.Elements);
            machMx.Classify();
            return machMx;
        }

        public GCAPI.teGeoType get_feat_type(int flow)
        {
            Debug.Assert(flow == 0 || flow == 1);

            GCAPI.teGeoType featType = GCAPI.teGeoType.eGeoAll;
            GCAPI.gc_GetProgItrFeatType(pi_, flow, ref featType);

            return featType;
        }

        public Feat get_feat(int flow)
        {
            Debug.Assert(flow == 0 || flow == 1);

            IntPtr feat = IntPtr.Zero;
            // The Feat wraps whatever pointer the call wrote; if the call writes none, the pointer
            // stays zero.
            GCAPI.gc_GetProgItrFeat(pi_, flow, ref feat);
            return new Feat(feat);
        }

        public double get_start_param(int flow)
        {
            // Start and end come from one native call. Each getter keeps one of the two values and
            // discards the other, so a caller who needs both makes two calls.
            double startT = 0;
            double unused = 0;
            GCAPI.gc_GetProgItrFeatParams(pi_, flow, ref startT, ref unused);
            return startT;
        }

        public double get_end_param(int flow)
        {
            double endT = 0;
            double unused = 0;
            GCAPI.gc_GetProgItrFeatParams(pi_, flow, ref unused, ref endT);
            return endT;
        }

        public int tool_cs(int flow)
        {
            int toolCS = 0;
            GCAPI.gc_GetProgItrToolCS(pi_, flow, ref toolCS);
            return toolCS;
        }
        public int feat_cs(int flow)
        {
            int CS = 0;
            GCAPI.gc_GetProgItrFeatCS(pi_, flow, ref CS);
            return CS;
        }

        public bool crc_on(int flow)
        {
            int on = 0;
            GCAPI.gc_GetProgItrCRCState(pi_, flow, ref on);
            return on != 0;
        }

        public int inter_op_evt_count(int flow)
        {
            int n = 0;
            GCAPI.gc_GetProgItrInterOpEventCount(pi_, flow, ref n);

            return n;
        }

        public GCAPI.gc_InterOpEvent inter_op_evt(int flow, int ix)
        {
            // gc_eNumInterOpEvents is returned unchanged if the call writes no event for this
            // index.
            GCAPI.gc_InterOpEvent evt = GCAPI.gc_InterOpEvent.gc_eNumInterOpEvents;
            GCAPI.gc_GetProgItrInterOpEvent(pi_, flow, ix, ref evt);
            return evt;
        }

        public void clear_inter_op_evts(int flow)
        {
            GCAPI.gc_ClearProgItrInterOpEvents(pi_, flow);
        }

        public String get_axis_set(int flow)
        {
            // The native call fills a StringBuilder created with capacity 256, and its contents
            // are returned as a string.
            StringBuilder axisSet = new StringBuilder(256);
            GCAPI.gc_GetProgItrAxisSet(pi_, flow, axisSet);
            return axisSet.ToString();
        }

        public String get_next_axis_set(int flow)
        {
            StringBuilder axisSet = new StringBuilder(256);
            GCAPI.gc_GetProgItrNextAxisSet(pi_, flow, axisSet);
            return axisSet.ToString();
        }

        public GCAPI.gc_InterpSet get_interp_set(int flow)
        {
            Debug.Assert(flow == 0 || flow == 1);
            // Make() builds the struct before the native call fills it, so any fields the call
            // leaves untouched keep Make()'s values.
            GCAPI.gc_InterpSet set = GCAPI.gc_InterpSet.Make();
            GCAPI.gc_GetProgItrInterpSet(pi_, flow, ref set);
            return set;
        }

        public GCAPI.gc_InterpSet get_next_interp_set(int flow)
        {
            Debug.Assert(flow == 0 || flow == 1);
            GCAPI.gc_InterpSet set = GCAPI.gc_InterpSet.Make();
            GCAPI.gc_GetProgItrNextInterpSet(pi_, flow, ref set);
            return set;
        }

        public GCAPI.gc_InterpSet2 get_interp_set2(int flow)
        {
            Debug.Assert(flow == 0 || flow == 1);
            GCAPI.gc_InterpSet2 set = GCAPI.gc_InterpSet2.Make();
            GCAPI.gc_GetProgItrInterpSet2(pi_, flow, ref set);
            return set;
        }

        public GCAPI.gc_InterpSet2 get_next_interp_set2(int flow)
        {
            Debug.Assert(flow == 0 || flow == 1);
            GCAPI.gc_InterpSet2 set = GCAPI.gc_InterpSet2.Make();
            GCAPI.gc_GetProgItrNextInterpSet2(pi_, flow, ref set);
            return set;
        }

        /// <summary>
        /// no_tool (-1) is the default tool for tg_pos. cur_wp (0) is its default workplane and, as
        /// noted on tg_pos, selects the current workplane.
        /// </summary>
        public const int cur_tool = 0;
        public const int no_tool = -1;
        public const int cur_wp = 0;

        // tool group state

        public int tool_loaded(
            int tg = 1
            )
        {
            // get loaded tool number

            int tool = 0; GCAPI.gc_GetProgItrTGToolNum(pi_, tg, ref tool); return tool;
        }

        public int tg_cur_wp(
            int tg = 1
            )
        {
            // get number of current workplane

            int wp = 0; GCAPI.gc_GetProgItrTGCurWP(pi_, tg, ref wp); return wp;
        }

        public Pt3d tg_pos(
            int tg = 1,
            int tool = no_tool,
            int wp = cur_wp  /* for 3x3 (vs. 3x5) tool position (tip or base), workplane number (0 = current) to use */
            )
        {
            // get 3x3 or 3x5 tool position (tip or base)

            Pt3d pos = new Pt3d();
            // With the defaults, tool is -1 and wp is 0. The native call writes the position
            // straight into pos.coord.
            GCAPI.gc_GetProgItrTGPos(pi_, tg, tool, wp, pos.coord);
            return pos;
        }

        public Angles tg_angles(
            int tg = 1
            )
        {
            // get machine axis angles (in degrees)

            Angles rot = new Angles();
            GCAPI.gc_GetProgItrTGAngles(pi_, tg, rot.coord);
            return rot;
        }

        public void set_tg_angles(Angles abc, int tg = 1)
        {
            // A null argument is treated as all-zero angles, so set_tg_angles(null) sets axes 0, 1
            // and 2 to 0.
            if (abc == null)
            {
                abc = new Angles();
            }
            // Each of the three angles is sent in its own native call, using indexes 0 to 2.
            for (int i = 0; i <= 2; i++)
            {
                GCAPI.gc_SetProgItrTGAngle(pi_, tg, i, abc[i]);
            }
        }

        /// <summary>
        /// On/off is derived from the spindle speed rather than queried separately, so a speed of 0
        /// or below reads as off. wp_spindle_on works the same way.
        /// </summary>
        public bool tg_spindle_on(int tg = 1)  // (on = j_flspindle)
        {
            // tool group spindle on off state
            return tg_rpm(tg) > 0;
        }

        public bool tg_spindle_ccw(int tg = 1)  // (ccw = j_flspindle_ccw)
        {
            // tool group spindle direction (off = clockwise)

            int dir = 0;  GCAPI.gc_GetProgItrTGDir(pi_, tg, ref dir); return dir != 0;
        }

        public double tg_rpm(int tg = 1)
        {
            // get tool group spindle speed

            double rpm = 0;
            GCAPI.gc_GetProgItrTGRPM(pi_, tg, ref rpm);

            return rpm;
        }

        public bool tg_tcp_on(int tg = 1)
        {
            // tool group rotary axis compensation on off state

            int on = 0;
            GCAPI.gc_GetProgItrTGTCPState(pi_, tg, ref on);

            return on != 0;
        }

        public bool wp_spindle_on(int wp = 1)  // (on = j_flspindle)
        {
            return wp_rpm(wp) > 0;
        }

        public bool wp_spindle_ccw(int wp = 1)  // (ccw = j_flspindle_ccw)
        {
            // application wp spindle direction (off = clockwise)

            int dir = 0;  GCAPI.gc_GetProgItrWPDir(pi_, wp, ref dir); return dir != 0;
        }

        public double wp_rpm(int wp = 1)
        {
            // get application wp spindle speed

            double rpm = 0;
            GCAPI.gc_GetProgItrWPRPM(pi_, wp, ref rpm);

            return rpm;
        }

        public bool wp_rpm_(int wp = 1)  // (rpm_ = j_isrpm)
        {
            // application wp spindle RPM units (off = SFM)

            int isrpm = 0;
            GCAPI.gc_GetProgItrWPRPMFixed(pi_, wp, ref isrpm);

            return isrpm != 0;
        }

        public Pt3d wp_pos(int wp = 1)
        {
            // application wp position

            Pt3d pos = new Pt3d();
            GCAPI.gc_GetProgItrWPPos(pi_, wp, pos.coord);
            return pos;
        }

        // machine axis state

        public int axis_count()
        {
            int count = 0;
            GCAPI.gc_GetProgItrAxisCount(pi_, ref count);
            return count;
        }

        public void get_axis_info(ref GCAPI.gc_AxisName[] names, ref double[] vals)
        {
            // The arrays are sized from axis_count before the native call writes into them. names
            // and vals are replaced with new arrays, so arrays the caller passed in are not
            // filled. Limits and axis types are read into local arrays, and only names and values
            // reach the caller.
            int nAxes = axis_count();
            double[] ll_limit = new double[nAxes];
            double[] ul_limit = new double[nAxes];
            GCAPI.gc_CustomAxisType[] types = new GCAPI.gc_CustomAxisType[nAxes];
            vals = new double[nAxes];
            names = new GCAPI.gc_AxisName[nAxes];
            GCAPI.gc_GetProgItrAxes(pi_, names, vals, types, ul_limit, ll_limit);
        }

        public int errors()
        {
            int n = 0;
            GCAPI.gc_GetProgItrErrorCount(pi_, ref n);
            return n;
        }

        public GCAPI.gc_ProgItrErr error_type(int ix)
        {
            // gc_eSpindleRPMErr is returned unchanged if the call writes no error type for ix.
            GCAPI.gc_ProgItrErr e = GCAPI.gc_ProgItrErr.gc_eSpindleRPMErr;
            GCAPI.gc_GetProgItrErrorType(pi_, ix, ref e);
            return e;
        }

        public void clear_errors()
        {
            GCAPI.gc_ClearProgItrErrors(pi_);
        }

        public GCAPI.teProgItrRotErr rot_error(
            int flow = 1,  /* flow to return error for */
            double param = 1.0  /* parameter on flow to return error for */
            )
        {
            Debug.Assert(flow == 0 || flow == 1);

            // With the defaults, the error is read for flow 1 at param 1.0. eProgRotNoErr is
            // returned if the call writes nothing.
            GCAPI.teProgItrRotErr err = GCAPI.teProgItrRotErr.eProgRotNoErr;
            GCAPI.gc_GetProgItrRotError(pi_, flow, param, ref err);
            return err;
        }

        /// <summary>
        /// Native iterator handle; it is zero after Dispose or when the wrapper was built from a
        /// zero handle.
        /// </summary>
        private IntPtr pi_ = IntPtr.Zero;

        /// <summary>
        /// Cached end-of-playback flag, set only by the constructors, reset and advance.
        /// </summary>
        private bool done_;

        // ownership
        private bool owned_;
    }
}
