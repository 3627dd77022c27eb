/*
 * Carries one record as plain get/set properties with no behaviour; being partial, the class can
 * gain members from other declarations of the same name.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class Databasechangelog
{
    /// <summary>
    /// null! only silences nullable warnings; the value stays null until it is assigned.
    /// </summary>
    public string Id { get; set; } = null!;

    public string Author { get; set; } = null!;

    public string Filename { get; set; } = null!;

    public DateTime Dateexecuted { get; set; }

    public int Orderexecuted { get; set; }

    public string Exectype { get; set; } = null!;

    public string? Md5sum { get; set; }

    public string? Description { get; set; }

    public string? Comments { get; set; }

    public string? Tag { get; set; }

    public string? Liquibase { get; set; }

    public string? Contexts { get; set; }

    public string? Labels { get; set; }

    public string? DeploymentId { get; set; }
}
