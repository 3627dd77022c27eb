/*
 * Holds a required integer Id, optional text fields and a JsonDocument Contents that keeps pooled
 * memory until disposed.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotKpi
{
    public int Id { get; set; }

    public string? Teid { get; set; }

    public string? Tgrp { get; set; }

    public string? Eqnm { get; set; }

    public string? Eqty { get; set; }

    public string? Type { get; set; }

    public JsonDocument? Contents { get; set; }

    public DateTime? CreateTime { get; set; }
}
