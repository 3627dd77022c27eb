/*
 * Holds nullable start and end DateTimes and four nullable integer counts; nothing here relates
 * the counts to each other or compares them with JobLimitCnt.
 */
using System;

namespace IoTServiceStore.Timescale;

public partial class TiotScheduler
{
    public string? Topic { get; set; }

    public string? JobName { get; set; }

    public DateTime? StartUtct { get; set; }

    public DateTime? EndUtct { get; set; }

    public int? JobLimitCnt { get; set; }

    public int? JobTotCnt { get; set; }

    public int? JobSucCnt { get; set; }

    public int? JobErrCnt { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }

    public string? AccType { get; set; }

    public string? RowState { get; set; }
}
