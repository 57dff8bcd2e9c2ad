/*
 * Uses xUnit to check four things. A new AppSession keeps its code, name and settings object and
 * starts from fixed defaults. SetData keeps the caller's lists and stamps a time. AppSettings
 * starts with blank credentials and intervals of one to five. OlxUser JSON binds to members named
 * like its keys.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using LibyaLeadGen2025.Modules;
using Obsalin;
using Xunit;

public class ObsalinTests
{
    [Fact]
    public void NewSessionKeepsIdentityAndSettingsWithDefaults()
    {
        var cfg = new AppSettings();
        var session = new AppSession("c1", "run", cfg);
        // A second session built from the same settings shows whether collections are shared
        // between instances.
        var other = new AppSession("c2", "run", cfg);

        Assert.Equal(("c1", "run"), (session.Code, session.Name));
        Assert.Same(cfg, session.Cfg);
        // Text defaults are empty strings rather than null, so callers can concatenate them
        // without checks.
        Assert.Equal(("", "", ""), (session.LastProcess, session.SearchKeyword, session.Category));
        // The page and scroll counters start at 1, not 0, and the target limit defaults to 10.
        Assert.Equal((10, 1, 1), (session.TargetLimit, session.Page, session.ScrollKe));
        Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        Assert.Empty(session.Results);
        // Each session gets its own collection instances, so filling one session's results never
        // shows up in another's.
        Assert.NotSame(session.Results, other.Results);
        Assert.NotSame(session.Targets, other.Targets);
        Assert.NotSame(session.ListIds, session.ListIdsStr);
    }

    [Fact]
    public void SetDataStoresListsByReferenceAndStampsTime()
    {
        var session = new AppSession("c1", "run", new AppSettings());
        // The time is read before the call so the stamp must fall between this reading and one
        // taken after it.
        var before = DateTime.UtcNow;
        var results = new List<Lead> { new() };
        var logs = new List<Log> { new(), new() };

        session.SetData(results, logs);

        // Same checks reference identity, so the session holds the caller's list and not a copy.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
    }

    [Fact]
    public void DefaultSettingsAreBlankCredentialsAndIntervalsOneToFive()
    {
        var cfg = new AppSettings();

        Assert.Equal(("", ""), (cfg.Username, cfg.Password));
        Assert.False(cfg.IsSaveOnlyHasPhone);
        Assert.Equal((1, 5), (cfg.IntervalListMin, cfg.IntervalListMax));
        Assert.Equal((1, 5), (cfg.IntervalNextPageMin, cfg.IntervalNextPageMax));
        Assert.Equal((1, 5), (cfg.IntervalDetailMin, cfg.IntervalDetailMax));
    }

    [Fact]
    public void OlxUserJsonDeserializesByFieldName()
    {
        const string json = """
            {"data": {"id": 42, "name": "Ali", "about": "cars", "anonymous": false,
             "has_phone": true, "is_phone_visible": true, "phone": "0912345678",
             "is_business": true, "lang": "ar", "locations": [], "name_provided": true,
             "images": [{"url": "a.jpg"}, {"url": "b.jpg"}], "showroom_address": {},
             "verification_status": "verified", "is_banned": false}}
            """;

        // The JSON wraps the profile in a data object, so the deserialized root is unwrapped here.
        var user = JsonSerializer.Deserialize<OlxUser>(json).data;

        Assert.Equal((42, "Ali", "cars", "0912345678"), (user.id, user.name, user.about, user.phone));
        Assert.True(user.has_phone && user.is_phone_visible && user.is_business && user.name_provided);
        Assert.Equal(("ar", "verified"), (user.lang, user.verification_status));
        // Both url entries count even though the image type has no members, because unknown keys
        // are skipped by default.
        Assert.Equal(2, user.images.Length);
        // An empty JSON object still produces a non-null instance.
        Assert.NotNull(user.showroom_address);
    }
}
