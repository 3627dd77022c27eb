/*
 * Stores one file attached through ErirId: its name, its MIME type and its full content as a byte
 * array, which is held in memory whenever the row is loaded, plus audit fields and a nullable
 * DelYn.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwErirFile
{
    public long Id { get; set; }

    public long ErirId { get; set; }

    public string FileName { get; set; } = null!;

    public string FileMimeType { get; set; } = null!;

    public byte[] FileBin { get; set; } = null!;

    public string? CreUserId { get; set; }

    public DateTime? CreDt { get; set; }

    public string? UpdUserId { get; set; }

    public DateTime? UpdDt { get; set; }

    public bool? DelYn { get; set; }
}
