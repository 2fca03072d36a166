/*
 * Declares the callback signature that receives a sender and a list of counter snapshots.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.UTAssist.Performance
{
    public delegate void ClearSnapshotHandler(object sender,List<CounterSnapshot> snapshots);
}
