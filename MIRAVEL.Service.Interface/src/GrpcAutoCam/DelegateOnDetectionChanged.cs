/*
 * Callback that receives the current list of detection responses.
 */
using System.Collections.Generic;

namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    public delegate void DelegateOnDetectionChanged(IList<IDetectionResponseStream> aDetectionResponse);
}
