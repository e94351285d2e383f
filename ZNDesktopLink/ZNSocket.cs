/*
 * Wraps a WebSocketSharp client so that connecting, sending and closing report failure as a bool
 * or a logged no-op instead of an exception. The constructor limits TLS to version 1.2 and
 * attaches four persistent event handlers whose bodies are empty. SafeConnect adds two temporary
 * handlers, starts an asynchronous connect, and blocks the caller until Open, Error or the
 * timeout, then detaches them again. Every exception caught by the Safe methods goes to LogCrash,
 * which writes it to the console and appends it to crash_log.txt.
 */
using System;
using System.Threading;
using WebSocketSharp;
using System.Security.Authentication;

namespace ZN_Desktop_Link
{
    public class ZNSocket : WebSocket
    {
        private readonly string _url;

        public ZNSocket(string url) : base(url)
        {
            _url = url;

            // Set in the constructor so the restriction is already in place when SafeConnect
            // starts the handshake.
            base.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;

            // ここでイベントを登録
            // 「this.OnOpen」でも「base.OnOpen」でも可（同じ）
            base.OnOpen += SafeOnOpen;
            base.OnMessage += SafeOnMessage;
            base.OnClose += SafeOnClose;
            base.OnError += SafeOnError;
        }

        /// <summary>
        /// ソケットを安全に開く (Open/Error イベントで待つ)
        /// </summary>
        public bool SafeConnect(int timeoutMs = 5000)
        {
            // Returns true only if Open fires within timeoutMs and IsAlive still holds; WaitAny
            // yields 0 for Open, 1 for Error and WaitHandle.WaitTimeout when neither fires, and in
            // the last two cases (or Open with a dead socket) the socket is closed and false
            // returned. Any exception, including a rethrown ConnectAsync failure, is logged by the
            // outer catch and also gives false.
            try
            {
                using (var connectedEvent = new ManualResetEventSlim(false))
                using (var errorEvent = new ManualResetEventSlim(false))
                {
                    // 一時的にハンドラを定義し、開いたときやエラーになったときのフラグを立てる
                    EventHandler onOpenHandler = (s, e) => connectedEvent.Set();
                    EventHandler<WebSocketSharp.ErrorEventArgs> onErrorHandler = (s, e) => errorEvent.Set();

                    // Attached before ConnectAsync so an Open or Error raised quickly by the
                    // background connect cannot be missed.
                    base.OnOpen += onOpenHandler;
                    base.OnError += onErrorHandler;

                    // 非同期接続開始
                    try { base.ConnectAsync(); }
                    catch
                    {
                        // A throwing ConnectAsync leaves no handler behind on a disposed event.
                        base.OnOpen -= onOpenHandler;
                        base.OnError -= onErrorHandler;
                        throw;
                    }

                    // "接続完了" か "エラー" のどちらかフラグが立つまで timeoutMs 待つ
                    var index = WaitHandle.WaitAny(
                        new WaitHandle[] { connectedEvent.WaitHandle, errorEvent.WaitHandle },
                        timeoutMs
                    );

                    // 待ち終わったので、登録していたハンドラを解除しておく
                    base.OnOpen -= onOpenHandler;
                    // Both handlers are detached before the using blocks dispose the events, so a
                    // late Open or Error cannot call Set on a disposed ManualResetEventSlim.
                    base.OnError -= onErrorHandler;

                    // 0 番目 = Open 成功 && ソケット生きているなら true
                    if (index == 0 && base.IsAlive)
                    {
                        return true;
                    }

                    // ここまで来るとタイムアウト or エラー → 念のため閉じておく
                    try
                    {
                        base.Close();
                    }
                    catch
                    {
                        // 無視
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                LogCrash("SafeConnect failed", ex);
                return false;
            }
        }

        /// <summary>
        /// 安全に送信。開いていなければ送信せず false を返す。
        /// </summary>
        public bool SafeSend(string message)
        {
            try
            {
                // Any state but Open returns false without sending; a Send that throws is logged
                // and also yields false.
                if (this.ReadyState == WebSocketState.Open)
                {
                    // テキストメッセージ送信
                    base.Send(message);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogCrash("SafeSend failed", ex);
            }
            return false;
        }

        /// <summary>
        /// 安全にクローズ (生きている時だけ Close)
        /// </summary>
        public void SafeClose(ushort code = (ushort)CloseStatusCode.NoStatus, string reason = null)
        {
            try
            {
                // Closing a socket that isn't alive is skipped, so calling this twice or before
                // connecting does nothing.
                if (this.IsAlive)
                {
                    base.Close(code, reason);
                }
            }
            catch (Exception ex)
            {
                LogCrash("SafeClose failed", ex);
            }
        }

        //
        // ここから下が WebSocketSharp の標準イベントハンドラ
        //
        private void SafeOnOpen(object sender, EventArgs e)
        {
            // 接続完了時の処理
        }

        private void SafeOnMessage(object sender, MessageEventArgs e)
        {
            // サーバーからのメッセージを受信した時の処理
            // e.Data にテキストが、e.RawData にバイナリが入ります
        }

        private void SafeOnClose(object sender, CloseEventArgs e)
        {
            // 切断された時の処理
        }

        private void SafeOnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            // エラー発生時
            // e.Message に詳細が入ります
        }

        /// <summary>
        /// 例外をコンソールやログファイルに記録
        /// </summary>
        /// <param name="message">ログの概要</param>
        /// <param name="ex">発生した例外</param>
        private void LogCrash(string message, Exception ex)
        {
            string log = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} | {message}: {ex.Message}{Environment.NewLine}{ex.StackTrace}{Environment.NewLine}";

            // コンソールにも表示
            Console.WriteLine(log);

            // ファイルにログを残す
            try
            {
                // A relative path, so the file lands in the process's current directory; a failed
                // write is dropped so logging never throws out of a Safe method.
                System.IO.File.AppendAllText("crash_log.txt", log);
            }
            catch
            {
                // ログファイルに書き込めない場合は無視
            }
        }
    }
}
