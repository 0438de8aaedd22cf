// Enlists a patient, saves their profile and one FBS result, then prints what the data service returns.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.IO;
using Konsulta.DataService;
using Konsulta.DataService.Implementations;

// With fewer than four arguments, the program prints usage and exits with code 1 before opening
// the database.
if (args.Length < 4)
{
    Console.WriteLine("usage: Konsulta.Example <case number> <transaction number> <last name> <first name>");
    return 1;
}

// create the database from the library's schema script when the file is missing or empty
var entityConnection = new EntityConnectionStringBuilder(
    ConfigurationManager.ConnectionStrings["KonsultaEntities"].ConnectionString);
// The configured string is an Entity Framework one, so only its provider part is taken to open a
// plain SQLite connection.
using (var connection = new SQLiteConnection(entityConnection.ProviderConnectionString))
{
    connection.Open();
    var command = connection.CreateCommand();
    command.CommandText = "SELECT count(*) FROM sqlite_master";
    // sqlite_master has a row for each table, index, view and trigger, so zero means no schema
    // yet. Later runs see a count above zero and skip the script.
    if ((long)command.ExecuteScalar() == 0)
    {
        // The script is read from the executable's folder, not the working directory.
        command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "KonsultaModel.sql"));
        command.ExecuteNonQuery();
    }
}

// The case number and status "U" link the three saved records and are the keys the reads below
// use.
string caseNo = args[0], transNo = args[1], reportStatus = "U";
var service = new KonsultaDataService();
service.SaveEnlistment(new Enlistment
{
    HciCaseNo = caseNo, HciTransNo = transNo, PatientLname = args[2], PatientFname = args[3],
    EnlistDate = DateTime.Today, TransDate = DateTime.Now, ReportStatus = reportStatus
});
service.SaveProfile(new Profile
{
    HciCaseNo = caseNo, HciTransNo = transNo, ProfDate = DateTime.Today, TransDate = DateTime.Now, ReportStatus = reportStatus
});
// The FBS row has a case number but no transaction number. Its two glucose values agree: 95 mg/dL
// ÷ 18 ≈ 5.3 mmol/L.
service.SaveFbs(new List<Fb>
{
    new Fb { HciCaseNo = caseNo, LabDate = DateTime.Today, GlucoseMg = 95, GlucoseMmol = 5.3, DateAdded = DateTime.Now, ReportStatus = reportStatus }
});

var enlistment = service.GetEnlistment(caseNo);
Console.WriteLine($"enlistment {enlistment.HciCaseNo}: {enlistment.PatientLname}, {enlistment.PatientFname} (transaction {enlistment.HciTransNo})");
// The listing may include enlistments with status "U" from earlier runs.
foreach (var e in service.GetEnlistments(reportStatus))
{
    Console.WriteLine($"  status {reportStatus}: {e.HciCaseNo} {e.PatientLname}, {e.PatientFname}");
}
var profile = service.GetProfile(caseNo);
Console.WriteLine($"profile {profile.Id} of {profile.HciCaseNo}, dated {profile.ProfDate:yyyy-MM-dd}");
foreach (var fbs in service.GetFbs(caseNo))
{
    Console.WriteLine($"FBS {fbs.LabDate:yyyy-MM-dd}: {fbs.GlucoseMg} mg/dL, {fbs.GlucoseMmol} mmol/L");
}
Console.WriteLine($"enlistments in all: {service.EnlistmentSeries()}");
// An exit code of 0 marks success, distinct from the 1 for bad arguments.
return 0;
