/*
 * Repeatedly asks a configuration server whether this user and machine may proceed, and keeps the
 * caller in a loop until the server's answer ends it. The constructor gathers the identity sent
 * with every request: the computer's directory name, the user SID, the version and process data.
 * It also builds the request URI template. CheckAvailability then runs rounds: it waits an
 * interval chosen by the server, sends a GET carrying the cookie and the previous probe timings,
 * and acts on the returned ResultCode. Code 2 makes it probe a list of addresses with Windows
 * authentication, registering SPNs through SetSpn first. All progress is shown in one user-agent
 * message that is updated in place.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Net.Security;

namespace LorreNor.Hosting
{
    class AvailabilityService
    {
        /// <summary>
        /// Server reply to the check call, read from JSON by availabilityInfoSerializer. Because
        /// the type is [Serializable], the JSON member names are the field names, so renaming a
        /// field breaks reading.
        /// </summary>
        [Serializable]
        public class CheckAccessResult
        {
            /// <summary>
            /// 0 and 3 keep the loop waiting; 2 starts the address probe and an immediate retry; 1
            /// ends the loop and marks the message completed. Any other value also ends the loop
            /// but leaves the message unchanged.
            /// </summary>
            public int ResultCode;
            public string ShortMessage;
            public string LongMessage;
            /// <summary>
            /// Probe targets. SpnAddressList is matched to this list by index, and a missing or
            /// shorter SPN list means no SPN for the remaining addresses.
            /// </summary>
            public string[] PingAddressList;
            public string[] SpnAddressList;
            /// <summary>
            /// Opaque value sent back in the next request; a null here is sent as an empty
            /// parameter.
            /// </summary>
            public string Cookie;
            /// <summary>
            /// Milliseconds until the next request, clamped by GetCheckInterval.
            /// </summary>
            public int RefreshInterval;
        }

        /// <summary>
        /// Outcome of one probe; the whole list is serialized as an array into the next check
        /// request.
        /// </summary>
        [Serializable]
        public class PingResult
        {
            public string Address;
            public long Duration;
            /// <summary>
            /// HTTP status code, or 503 when no response arrived.
            /// </summary>
            public int ResultCode;
        }

        /// <summary>
        /// Minimum gap between refreshes of the countdown message.
        /// </summary>
        private static readonly TimeSpan IntervalWait = TimeSpan.FromMinutes(1);
        /// <summary>
        /// Used before the first server answer and whenever the server asks for 0 ms.
        /// </summary>
        private static readonly TimeSpan DefaultIntervalWait = TimeSpan.FromMinutes(5);
        private static readonly TimeSpan MinIntervalWait = TimeSpan.FromSeconds(10);
        private static readonly TimeSpan MaxIntervalWait = TimeSpan.FromMinutes(30);
        /// <summary>
        /// Well-known SID of the Everyone group, sent when the current user's SID cannot be read.
        /// </summary>
        public const string SidEveryone = "S-1-1-0";

        private readonly TorrilioApplicationUserAgent userAgent;
        private readonly string version;
        private readonly string sid;
        /// <summary>
        /// UTC ticks taken when the service is built; sent unescaped in the query.
        /// </summary>
        private readonly long processStartTime;
        private readonly long processId;
        /// <summary>
        /// Always empty, but still sent as its own query parameter.
        /// </summary>
        private readonly string sessionId;
        private readonly string computerName;
        /// <summary>
        /// Composite format with eight placeholders. It stays null when no config URL is set, which
        /// makes every round of CheckAvailability end in a denial.
        /// </summary>
        private readonly string getAvailableUriTemplate;
        private readonly DataContractJsonSerializer availabilityInfoSerializer;
        private readonly DataContractJsonSerializer pingResultSerializer;


        public AvailabilityService()
        {
            try
            {
                userAgent = TorrilioApplicationHosting.Current.UserAgentService;
                version = TorrilioApplicationHosting.Current.VersionDirectoryName;

                // Falls back to the plain machine name outside a domain.
                computerName = GetComputerDistinguishedName();
                processStartTime = DateTime.UtcNow.Ticks;
                processId = Process.GetCurrentProcess().Id;
                sessionId = string.Empty;

                var configServiceUrl = TorrilioApplicationHosting.Current.ConfigServiceUrl;
                if (!string.IsNullOrEmpty(configServiceUrl))
                {
                    // The doubled braces leave literal {0}..{7} placeholders for string.Format in
                    // CheckAvailability. "ca" is appended with no separator, so the configured URL
                    // has to end with its own slash.
                    getAvailableUriTemplate = $"{configServiceUrl}ca?cn={{0}}&u={{1}}&v={{2}}&pst={{3}}&pid={{4}}&si={{5}}&q={{6}}&cas={{7}}";
                }

                if (!TryGetCurrentUserSid(out sid))
                {
                    sid = SidEveryone;
                }

                // Serializers are created once and reused on every round.
                availabilityInfoSerializer = new DataContractJsonSerializer(typeof(CheckAccessResult));
                pingResultSerializer = new DataContractJsonSerializer(typeof(PingResult[]));
            }
            catch
            {
                version = null;
                throw;
            }
        }

        /// <summary>
        /// Runs the check loop on the calling thread and returns only when a result code other than
        /// 0, 2 or 3 arrives; it can also end the process if the agent service reports state 1.
        /// There is no limit on the number of rounds.
        /// </summary>
        public void CheckAvailability()
        {
            // cookie and waitTime carry server state from one round to the next, and failed rounds
            // reuse the last values.
            var cookie = string.Empty;
            // Buffer reused for serializing pingResultList; it is truncated before each write.
            var memoryStream = new MemoryStream();
            var pingResultList = new List<PingResult>();

            var waitTime = (int)DefaultIntervalWait.TotalMilliseconds;
            CheckAccessResult result = null;
            // One message with a 20-minute lifetime is created here and then updated in place at
            // every step.
            var message = userAgent.CreateMessage(Guid.NewGuid(), TimeSpan.FromMinutes(20),
                "Проверка разрешений на работу в ЕКП...", "Начало действий", ActiveMessageState.Processing);
            while (true)
            {
                // Runs at the top of every round, before any countdown.
                userAgent.AwaitUserAgent(TimeSpan.FromSeconds(5));

                // There is no wait on the first round, when result is null, or after a code-2
                // probe round, so probe results go out at once.
                if (result != null && result.ResultCode != 2)
                {
                    // Example: a RefreshInterval of 120000 gives a 2-minute countdown of 120
                    // one-second steps.
                    var checkInterval = GetCheckInterval(waitTime);
                    var firstInterval = checkInterval;
                    // Counts down in one-second sleeps so a shutdown state is seen within about a
                    // second. The count is nominal and does not include the time spent in the
                    // calls themselves.
                    while (checkInterval.TotalSeconds > 0)
                    {
                        var serviceState = userAgent.GetAgentServiceState();
                        // Если было запрошено выключение, закрываем приложение
                        if (serviceState == 1)
                        {
                            Environment.Exit(0);
                        }

                        // Предупреждаем о продолжении проверки только 1 раз в минуту
                        if (firstInterval - checkInterval > IntervalWait)
                        {
                            // Trace with 5 minutes: after 61 steps the gap is 61 s, which is more
                            // than 60 s, so the message shows Math.Round(239/60) = 4 minutes. The
                            // next refresh comes 61 steps later.
                            firstInterval = checkInterval;
                            var totalMinutes = Math.Round(checkInterval.TotalMinutes);
                            userAgent.UpdateMessage(message,
                                    string.IsNullOrEmpty(result.ShortMessage) ? "Нет разрешения на работу в ЕКП." : result.ShortMessage,
                                    (string.IsNullOrEmpty(result.LongMessage) ? "Работа пользователей на контуре эксплуатации ограничена, вход в ЕКП в данный момент невозможен." : result.LongMessage)+$" Время ожидания до следующей попытки составляет {totalMinutes} минут", 
                                    ActiveMessageState.Processing);
                        }

                        checkInterval = checkInterval.Subtract(TimeSpan.FromMilliseconds(1000));
                        Thread.Sleep(1000);
                    }
                }

                userAgent.UpdateMessage(message, "Проверка разрешений на работу в ЕКП...", "Получение информации с сервера",
                    ActiveMessageState.Processing);

                // A missing template yields a code-0 result that keeps the current cookie and wait
                // time, so the loop goes on with the same interval.
                if (string.IsNullOrWhiteSpace(getAvailableUriTemplate))
                {
                    result = new CheckAccessResult
                    {
                        ResultCode = 0,
                        ShortMessage = "В конфигурации не задан адрес Zero-сервера.",
                        LongMessage = "В конфигурации не задан адрес Zero-сервера, необходимого для проверки разрешения на работу в ЕКП. Для решения данной проблемы обратитесь к администратору.",
                        PingAddressList = Array.Empty<string>(),
                        SpnAddressList = Array.Empty<string>(),
                        Cookie = cookie,
                        RefreshInterval = waitTime
                    };
                }
                else
                {
                    try
                    {
                        // Previous probe results are sent as JSON text in the last parameter;
                        // before any probe this is an empty array. The list is cleared only on a
                        // code-2 reply, so after a 0 or 3 reply the last probe results are sent
                        // again.
                        memoryStream.SetLength(0);
                        pingResultSerializer.WriteObject(memoryStream, pingResultList.ToArray());
                        var previousResults = Encoding.UTF8.GetString(memoryStream.ToArray());
                        // Text values are URI-escaped, while the two numbers are formatted
                        // directly.
                        var uri = string.Format(getAvailableUriTemplate,
                            Uri.EscapeDataString(computerName),
                            Uri.EscapeDataString(sid),
                            Uri.EscapeDataString(version),
                            processStartTime,
                            processId,
                            Uri.EscapeDataString(sessionId),
                            Uri.EscapeDataString(cookie ?? string.Empty),
                            Uri.EscapeDataString(previousResults));

                        var httpRequest = (HttpWebRequest)WebRequest.Create(uri);
                        httpRequest.Method = "GET";
                        httpRequest.Accept = "application/json";

                        using(var httpResponse = httpRequest.GetResponse())
                        using (var responseStream = httpResponse.GetResponseStream())
                        {
                            if (responseStream == null)
                            {
                                result = new CheckAccessResult
                                {
                                    ResultCode = 0,
                                    ShortMessage = "Сервис проверки вернул некорректный результат.",
                                    LongMessage = "Сервис проверки разрешения на работу в ЕКП вернул некорректный результат.",
                                    PingAddressList = Array.Empty<string>(),
                                    SpnAddressList = Array.Empty<string>(),
                                    Cookie = cookie,
                                    RefreshInterval = waitTime
                                };
                            }
                            else
                            {
                                // The server reply replaces local state wholesale, including
                                // waitTime and cookie, even when they are 0 or null;
                                // GetCheckInterval and the null-coalesce in the URI handle those
                                // values.
                                var availabilityInfo = availabilityInfoSerializer.ReadObject(responseStream) as CheckAccessResult;
                                if (availabilityInfo != null)
                                {
                                    result = availabilityInfo;
                                    waitTime = result.RefreshInterval;
                                    cookie = result.Cookie;
                                }
                                else
                                {
                                    // A null deserialization result is treated as a denial that
                                    // keeps the previous cookie and wait.
                                    result = new CheckAccessResult
                                    {
                                        ResultCode = 0,
                                        ShortMessage = "Сервис проверки вернул некорректный результат.",
                                        LongMessage = "Сервис проверки разрешения на работу в ЕКП вернул некорректный результат.",
                                        PingAddressList = Array.Empty<string>(),
                                        SpnAddressList = Array.Empty<string>(),
                                        Cookie = cookie,
                                        RefreshInterval = waitTime
                                    };
                                }
                            }
                        }
                    }
                    catch (WebException webException)
                    {
                        // Disposes the error response so its connection is released before the
                        // next round.
                        webException.Response?.Dispose();
                        result = new CheckAccessResult
                        {
                            ResultCode = 0,
                            ShortMessage = "Сервис проверки вернул некорректный результат.",
                            LongMessage = "Возникла ошибка при вызове сервиса проверки разрешения на работу в ЕКП.",
                            PingAddressList = Array.Empty<string>(),
                            SpnAddressList = Array.Empty<string>(),
                            Cookie = cookie,
                            RefreshInterval = waitTime
                        };
                    }
                    catch (Exception)
                    {
                        // Any other failure, such as malformed JSON, is also turned into a code-0
                        // result instead of leaving the loop.
                        result = new CheckAccessResult
                        {
                            ResultCode = 0,
                            ShortMessage = "Сервис проверки вернул некорректный результат.",
                            LongMessage = "Возникла ошибка при вызове сервиса проверки разрешения на работу в ЕКП.",
                            PingAddressList = Array.Empty<string>(),
                            SpnAddressList = Array.Empty<string>(),
                            Cookie = cookie,
                            RefreshInterval = waitTime
                        };
                    }
                }

                // Запрещено работать
                if (result.ResultCode == 0 || result.ResultCode == 3)
                {
                    // Empty server texts are replaced by built-in defaults, and the next round
                    // then starts with the countdown.
                    var shortMessage = string.IsNullOrEmpty(result.ShortMessage) ? "Нет разрешения на работу в ЕКП." : result.ShortMessage;
                    var longMessage = string.IsNullOrEmpty(result.LongMessage) ? "Нет разрешения на работу в ЕКП. Повторная проверка будет выполнена автоматически." : result.LongMessage;
                    
                    userAgent.UpdateMessage(message,
                        shortMessage,
                        longMessage,
                        ActiveMessageState.Processing);

                }
                else if (result.ResultCode == 2)
                {
                    // Starts a fresh probe round, so only this round's results reach the next
                    // request.
                    pingResultList.Clear();

                    // With no addresses, code 2 shows a denial message but still skips the
                    // countdown, so the next request follows right after the next AwaitUserAgent
                    // call.
                    if (result.PingAddressList == null || result.PingAddressList.Length == 0)
                    {
                        var shortMessage = string.IsNullOrEmpty(result.ShortMessage) ? "Нет разрешения на работу в ЕКП." : result.ShortMessage;
                        var longMessage = string.IsNullOrEmpty(result.LongMessage) ? "Нет разрешения на работу в ЕКП. Повторная проверка будет выполнена автоматически." : result.LongMessage;

                        userAgent.UpdateMessage(message,
                            shortMessage,
                            longMessage,
                            ActiveMessageState.Processing);
                    }
                    else
                    {
                        // Если работать запрещено, необходимо проверить адреса для подключения
                        userAgent.UpdateMessage(message, "Проверка доступности сервера...", "Попытка соединения с сервером", ActiveMessageState.Processing);
                        for (var i = 0; i < result.PingAddressList.Length; i++)
                        {
                            var address = result.PingAddressList[i];
                            var spn = result.SpnAddressList != null && i < result.SpnAddressList.Length ? result.SpnAddressList[i] : string.Empty;
                            // Blank entries are skipped and leave no PingResult.
                            if (string.IsNullOrWhiteSpace(address))
                            {
                                continue;
                            }

                            // Registered before the request so that Windows authentication for
                            // this host can use the given SPN.
                            if(!string.IsNullOrWhiteSpace(spn)) SetSpn(address, spn);

                            PingResult pingResult;
                            Stopwatch sw = Stopwatch.StartNew();
                            try
                            {
                                
                                var httpRequest = (HttpWebRequest)WebRequest.Create(address);
                                httpRequest.Method = "GET";
                                httpRequest.Accept = "application/json";
                                // Requests mutual authentication with the current user's default
                                // credentials; the server may identify the caller but not
                                // impersonate it.
                                httpRequest.AuthenticationLevel = AuthenticationLevel.MutualAuthRequested;
                                httpRequest.ImpersonationLevel = TokenImpersonationLevel.Identification;
                                httpRequest.UseDefaultCredentials = true;
                                httpRequest.PreAuthenticate = true;

                                // Statuses the framework treats as success land here; error
                                // statuses arrive through WebException.
                                using (var httpResponse = (HttpWebResponse)httpRequest.GetResponse())
                                {
                                    sw.Stop();
                                    pingResult = new PingResult
                                    {
                                        Address = address,
                                        ResultCode = (int)httpResponse.StatusCode,
                                        Duration = sw.ElapsedMilliseconds
                                    };
                                }
                            }
                            catch (WebException ex)
                            {
                                // Example: a 401 reply records 401, while a timeout or DNS failure
                                // has no response and records 503. The stopwatch is still running
                                // here, so Duration includes the time taken to fail.
                                var httpResponse = (HttpWebResponse)ex.Response;
                                var httpStatusCode = httpResponse == null ? HttpStatusCode.ServiceUnavailable : httpResponse.StatusCode;
                                ex.Response?.Dispose();
                                pingResult = new PingResult
                                {
                                    Address = address,
                                    ResultCode = (int)httpStatusCode,
                                    Duration = sw.ElapsedMilliseconds
                                };
                            }
                            catch (Exception)
                            {
                                // Failures that are not web errors also record 503.
                                pingResult = new PingResult
                                {
                                    Address = address,
                                    ResultCode = (int)HttpStatusCode.ServiceUnavailable,
                                    Duration = sw.ElapsedMilliseconds
                                };
                            }
                            pingResultList.Add(pingResult);
                        }
                    }
                }
                // Разрешено работать - end while
                else
                {
                    // Any code other than 0, 2 and 3 ends the loop.
                    break;
                }
            }

            // Only code 1 marks the message completed; other codes that end the loop leave it in
            // the Processing state.
            if (result.ResultCode == 1)
            {
                userAgent.UpdateMessage(message,
                    "Проверка разрешений на работу в ЕКП завершена",
                    "Доступ разрешен",
                    ActiveMessageState.Completed);
            }
        }

        /// <summary>
        /// Maps the server's millisecond interval to a countdown: 0 gives 5 minutes, 5000 is raised
        /// to 10 s, 3600000 is cut to 30 min, and 120000 stays 2 min. Negative values fall under
        /// the minimum check and become 10 s.
        /// </summary>
        private TimeSpan GetCheckInterval(int waitTime)
        {
            if (waitTime == 0)
            {
                return DefaultIntervalWait;
            }

            if (waitTime < MinIntervalWait.TotalMilliseconds)
            {
                return MinIntervalWait;
            }

            if (waitTime > MaxIntervalWait.TotalMilliseconds)
            {
                return MaxIntervalWait;
            }

            return TimeSpan.FromMilliseconds(waitTime);
        }

        /// <summary>
        /// Looks the machine up by name in the current domain and returns its directory
        /// distinguished name. Any failure, including no domain or no match (the
        /// ApplicationException thrown here), yields Environment.MachineName.
        /// </summary>
        private string GetComputerDistinguishedName()
        {
            try
            {
                var principalContext = new PrincipalContext(ContextType.Domain);
                var computerPrincipal = ComputerPrincipal.FindByIdentity(principalContext, IdentityType.Name, Environment.MachineName);
                if (computerPrincipal == null)
                {
                    throw new ApplicationException("Не удалось определить полное имя компьютера");
                }

                var distinguishedName = computerPrincipal.DistinguishedName;
                return distinguishedName;
            }
            catch (Exception)
            {
                return Environment.MachineName;
            }
        }

        /// <summary>
        /// Returns false for anonymous or unauthenticated identities and for a missing user SID,
        /// leaving localSid null; the constructor then uses SidEveryone.
        /// </summary>
        private bool TryGetCurrentUserSid(out string localSid)
        {
            localSid = null;
            var wi = WindowsIdentity.GetCurrent();
            if (wi.IsAnonymous || !wi.IsAuthenticated)
            {
                return false;
            }

            var securityIdentifier = wi.User;
            if (securityIdentifier == null)
            {
                return false;
            }

            localSid = securityIdentifier.Value;
            return true;
        }

        /// <summary>
        /// Maps the scheme, host and port of the address to the SPN in the process-wide
        /// AuthenticationManager table. The first SPN added for an authority is kept and later ones
        /// are ignored. new Uri throws on an address that is not absolute.
        /// </summary>
        void SetSpn(string address, string spn)
        {
            var url = new Uri(address).GetLeftPart(UriPartial.Authority);
            if (!string.IsNullOrEmpty(url) && !AuthenticationManager.CustomTargetNameDictionary.ContainsKey(url))
                AuthenticationManager.CustomTargetNameDictionary.Add(url, spn);
        }
    }
}
