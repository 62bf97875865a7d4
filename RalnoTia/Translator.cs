/*
 * Converts between paired structure types. Translate first copies primitive fields through
 * TorvinixUtil.TranslatePrimitive. It then looks up, by reflection, a Translate_ overload taking
 * ref T0 and ref T1, and if one exists it stores that overload's return value in output. The two
 * schedule overloads handle the union, choosing the daily or weekly layout from isDaily.
 */
using System;
using System.Xml.Serialization;

namespace RalnoTia
{
    public class Translator<TSource, TOutput>
    {
        public void Translate<T0, T1>(ref T0 src, ref T1 output)
        {
            TorvinixUtil.TranslatePrimitive<T0, T1>(ref src, ref output);

            try
            {
                Type type = typeof(Translator<T0, T1>);

                var methodInfo = type.GetMethod("Translate_", new Type[] { typeof(T0).MakeByRefType(), typeof(T1).MakeByRefType() });
                if (methodInfo != null)
                {
                    // Invoke works on copies held in its argument array, so the result comes back
                    // through the return value rather than the ref parameter.
                    output = (T1)methodInfo.Invoke(this, new object[] { src, output });
                }
            }
            finally
            {

            }
        }

        public CXX_BS2Schedule Translate_(
            ref CSP_BS2Schedule src, ref CXX_BS2Schedule output)
        {
            TorvinixUtil.TranslatePrimitive<CSP_BS2Schedule, CXX_BS2Schedule>(
                ref src, ref output);

            byte[] bScheduleUnion = new byte[0];
            if (src.isDaily != 0)
                bScheduleUnion = TorvinixUtil.StructToBytes<BS2DailySchedule>(ref src.scheduleUnion.daily);
            else
                bScheduleUnion = TorvinixUtil.StructToBytes<BS2WeeklySchedule>(ref src.scheduleUnion.weekly);

            // Clearing first leaves zero in every byte beyond the copied daily or weekly image.
            Array.Clear(output.scheduleUnion, 0, output.scheduleUnion.Length);
            Array.Copy(bScheduleUnion, output.scheduleUnion, bScheduleUnion.Length);

            return output;
        }

        public CSP_BS2Schedule Translate_(
            ref CXX_BS2Schedule src, ref CSP_BS2Schedule output)
        {
            TorvinixUtil.TranslatePrimitive<CXX_BS2Schedule, CSP_BS2Schedule>(
                          ref src, ref output);

            // isDaily has already been copied, and it picks which layout the raw union bytes are
            // read as.
            if (src.isDaily != 0)
                output.scheduleUnion.daily = TorvinixUtil.BytesToStruct<BS2DailySchedule>(ref src.scheduleUnion);
            else
                output.scheduleUnion.weekly = TorvinixUtil.BytesToStruct<BS2WeeklySchedule>(ref src.scheduleUnion);

            return output;
        }
    }
}
