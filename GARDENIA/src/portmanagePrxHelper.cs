/*
 * Client-side stub for a remote port-management interface. Each public operation sends a port
 * number, plus any values, to a delegate obtained from the Ice proxy base, and reads results back
 * through out parameters. Every operation has two public overloads, one without and one with a
 * request context, and both funnel into a private worker. The worker normalises the context and
 * runs a retry loop whose counter the inherited exception handlers advance, so a failed attempt
 * either loops with a fresh delegate or ends in a thrown exception. Static cast helpers turn a
 * generic proxy into this type, either after asking the target whether it implements the interface
 * or without asking, and read__/write__ move such proxies through a marshaling stream.
 */
using System.Collections.Generic;
using Ice;

namespace GARDENIA
{
	/// <summary>
	/// Inherits from Ice.ObjectPrxHelperBase the delegate lookup, the retry handlers and the
	/// empty-context default that every worker below relies on; it declares no fields, so all
	/// per-call state lives in locals of the workers.
	/// </summary>
	public sealed class portmanagePrxHelper : Ice.ObjectPrxHelperBase, portmanagePrx
	{
		/// <summary>
		/// Shorter overload: passes a null context with explicitContext__ false, so the worker
		/// leaves the null in place and the delegate falls back to the context the proxy itself
		/// carries.
		/// </summary>
		public void getAPortState(int port, out PortStatus status)
		{
			getAPortState(port, out status, null, false);
		}
		
		/// <summary>
		/// Passing true marks the context as caller-supplied, so a caller who passes null here gets
		/// an empty context rather than the proxy's default; that is the only difference from the
		/// shorter overload.
		/// </summary>
		public void getAPortState(int port, out PortStatus status, Dictionary<string, string> context__)
		{
			getAPortState(port, out status, context__, true);
		}
		
		/// <summary>
		/// Worker for both getAPortState overloads. The same shape follows in every get worker in
		/// this class: context fix-up, checkTwowayOnly__, delegate fetch, delegate call, then retry
		/// handling. The set workers differ only by leaving out the twoway check.
		/// </summary>
		private void getAPortState(int port, out PortStatus status, Dictionary<string, string> context__, bool explicitContext__)
		{
		                // Only an explicit null is replaced: emptyContext_ sends no entries,
		                // whereas a null left by the shorter overload lets the proxy's default
		                // context apply. Example: getAPortState(3, out s, null) sends an empty
		                // context, while getAPortState(3, out s) sends the proxy's own.
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        // Retry counter passed by ref into the handlers. It starts at zero on every call,
		        // so no call inherits another's retries, and the handlers advance it on each
		        // retried failure and throw once no further attempt is allowed.
		        int cnt__ = 0;
		        // The loop has no exit test of its own: it ends either at the return after a
		        // successful delegate call or when a handler throws instead of returning.
		        while(true)
		        {
		            // Reset on every pass, so a failure inside getDelegate__ reaches the handler
		            // with null, meaning no delegate was in use for that attempt.
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    // Throws before any request is sent when the proxy is oneway or datagram,
				    // because only a reply can fill the out parameter; the string names the
				    // operation in that exception.
				    checkTwowayOnly__("getAPortState");
				    // Fetches the delegate the base class holds for this proxy, which the base
				    // class obtains from createDelegateM__ or createDelegateD__ at the end of this
				    // class.
				    delBase__ = getDelegate__(false);
				    // The cast holds because both factories at the end of this class return
				    // portmanage delegates, so the base type can be narrowed without a check.
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // Performs the invocation. status is assigned only when this returns normally;
				    // if it throws, the value never reaches the caller because the exception
				    // leaves the method.
				    del__.getAPortState(port, out status, context__);
				    // The only way out of the loop that does not throw.
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    // LocalExceptionWrapper carries failures where the runtime records whether the
				    // request may already have been sent. The relaxed handler is the variant Ice
				    // uses for idempotent operations, so it can retry even then, and the server
				    // may see the same request twice.
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    // Any other Ice local exception, such as a lost connection or a timeout, goes
				    // to handleException__, which either returns with the counter advanced so the
				    // loop tries again, or rethrows to the caller.
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills Aswch for port, using the proxy's own context.
		/// </summary>
		public void getAudioCfg(int port, out AudioType Aswch)
		{
			getAudioCfg(port, out Aswch, null, false);
		}
		
		public void getAudioCfg(int port, out AudioType Aswch, Dictionary<string, string> context__)
		{
			getAudioCfg(port, out Aswch, context__, true);
		}
		
		/// <summary>
		/// Worker for both getAudioCfg overloads; a twoway proxy is required because Aswch arrives
		/// only in the reply.
		/// </summary>
		private void getAudioCfg(int port, out AudioType Aswch, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getAudioCfg");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // A retried attempt calls the delegate again from the start, so Aswch holds
				    // the value from whichever attempt finally succeeded.
				    del__.getAudioCfg(port, out Aswch, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills ImgNum for port, using the proxy's own context.
		/// </summary>
		public void getBurninImgNum(int port, out int ImgNum)
		{
			getBurninImgNum(port, out ImgNum, null, false);
		}
		
		public void getBurninImgNum(int port, out int ImgNum, Dictionary<string, string> context__)
		{
			getBurninImgNum(port, out ImgNum, context__, true);
		}
		
		/// <summary>
		/// Worker for both getBurninImgNum overloads; as in each get worker, an explicit null
		/// context from the second overload is sent empty, not as the proxy default.
		/// </summary>
		private void getBurninImgNum(int port, out int ImgNum, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getBurninImgNum");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // ImgNum is whatever int the reply carries; this side applies no range check,
				    // so callers that index with it must bound it themselves.
				    del__.getBurninImgNum(port, out ImgNum, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills BurninSubtitleCfg for port; getBurninTimeCfg returns the same BurninParam type
		/// from a different remote operation.
		/// </summary>
		public void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg)
		{
			getBurninSubtitleCfg(port, out BurninSubtitleCfg, null, false);
		}
		
		public void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Dictionary<string, string> context__)
		{
			getBurninSubtitleCfg(port, out BurninSubtitleCfg, context__, true);
		}
		
		/// <summary>
		/// Worker for both getBurninSubtitleCfg overloads; same loop as getAPortState, invoking the
		/// delegate's getBurninSubtitleCfg.
		/// </summary>
		private void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getBurninSubtitleCfg");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // The delegate builds the BurninParam from the reply, and this worker hands it
				    // to the caller unchanged.
				    del__.getBurninSubtitleCfg(port, out BurninSubtitleCfg, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills BurninTimeCfg for port, using the proxy's own context.
		/// </summary>
		public void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg)
		{
			getBurninTimeCfg(port, out BurninTimeCfg, null, false);
		}
		
		public void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Dictionary<string, string> context__)
		{
			getBurninTimeCfg(port, out BurninTimeCfg, context__, true);
		}
		
		/// <summary>
		/// Worker for both getBurninTimeCfg overloads; it differs from the subtitle worker only in
		/// the operation name and the delegate method it calls.
		/// </summary>
		private void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    // The string here only labels the operation in the exception raised for a
				    // oneway proxy; keep it in step with the delegate call if the operation is
				    // renamed.
				    checkTwowayOnly__("getBurninTimeCfg");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getBurninTimeCfg(port, out BurninTimeCfg, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills the string Unicode for port, using the proxy's own context.
		/// </summary>
		public void getBurninUnicode(int port, out string Unicode)
		{
			getBurninUnicode(port, out Unicode, null, false);
		}
		
		public void getBurninUnicode(int port, out string Unicode, Dictionary<string, string> context__)
		{
			getBurninUnicode(port, out Unicode, context__, true);
		}
		
		/// <summary>
		/// Worker for both getBurninUnicode overloads; the string out value makes a reply
		/// mandatory, hence the twoway check.
		/// </summary>
		private void getBurninUnicode(int port, out string Unicode, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getBurninUnicode");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // Unicode is returned exactly as the delegate produced it, with no further
				    // handling on this side.
				    del__.getBurninUnicode(port, out Unicode, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills LBflag, a YorN value, for port; setLocalBackupEnable further down writes the same
		/// flag.
		/// </summary>
		public void getLocalBackupEnable(int port, out YorN LBflag)
		{
			getLocalBackupEnable(port, out LBflag, null, false);
		}
		
		public void getLocalBackupEnable(int port, out YorN LBflag, Dictionary<string, string> context__)
		{
			getLocalBackupEnable(port, out LBflag, context__, true);
		}
		
		/// <summary>
		/// Worker for both getLocalBackupEnable overloads; retries go through the relaxed handler
		/// like every other operation here.
		/// </summary>
		private void getLocalBackupEnable(int port, out YorN LBflag, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getLocalBackupEnable");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getLocalBackupEnable(port, out LBflag, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills CamId for port; setPortCamId writes the same value.
		/// </summary>
		public void getPortCamId(int port, out int CamId)
		{
			getPortCamId(port, out CamId, null, false);
		}
		
		public void getPortCamId(int port, out int CamId, Dictionary<string, string> context__)
		{
			getPortCamId(port, out CamId, context__, true);
		}
		
		/// <summary>
		/// Worker for both getPortCamId overloads; a failed attempt restarts from getDelegate__, so
		/// a new delegate can be used after a reconnect.
		/// </summary>
		private void getPortCamId(int port, out int CamId, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getPortCamId");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getPortCamId(port, out CamId, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills swch, a YorN value, for port; setPortSwitch writes it.
		/// </summary>
		public void getPortSwitch(int port, out YorN swch)
		{
			getPortSwitch(port, out swch, null, false);
		}
		
		public void getPortSwitch(int port, out YorN swch, Dictionary<string, string> context__)
		{
			getPortSwitch(port, out swch, context__, true);
		}
		
		/// <summary>
		/// Worker for both getPortSwitch overloads, following the getAPortState pattern with the
		/// delegate's getPortSwitch.
		/// </summary>
		private void getPortSwitch(int port, out YorN swch, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getPortSwitch");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getPortSwitch(port, out swch, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Same signature as getAPortState, including the PortStatus out value, but it reaches a
		/// different remote operation.
		/// </summary>
		public void getVPortState(int port, out PortStatus status)
		{
			getVPortState(port, out status, null, false);
		}
		
		public void getVPortState(int port, out PortStatus status, Dictionary<string, string> context__)
		{
			getVPortState(port, out status, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVPortState overloads; mixing up this call and getAPortState compiles
		/// fine but queries the other operation.
		/// </summary>
		private void getVPortState(int port, out PortStatus status, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVPortState");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // Dispatches to the delegate's getVPortState, not getAPortState.
				    del__.getVPortState(port, out status, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port as a single int; getVinPictureQuality returns br together with
		/// contrast, sat and choma in one round trip.
		/// </summary>
		public void getVinBrightness(int port, out int value)
		{
			getVinBrightness(port, out value, null, false);
		}
		
		public void getVinBrightness(int port, out int value, Dictionary<string, string> context__)
		{
			getVinBrightness(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinBrightness overloads, one request per call.
		/// </summary>
		private void getVinBrightness(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinBrightness");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinBrightness(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port through the delegate's getVinChoma; the same quantity comes back as
		/// choma from getVinPictureQuality.
		/// </summary>
		public void getVinChoma(int port, out int value)
		{
			getVinChoma(port, out value, null, false);
		}
		
		public void getVinChoma(int port, out int value, Dictionary<string, string> context__)
		{
			getVinChoma(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinChoma overloads.
		/// </summary>
		private void getVinChoma(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinChoma");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinChoma(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port through the delegate's getVinContrast; getVinPictureQuality also
		/// returns it as contrast.
		/// </summary>
		public void getVinContrast(int port, out int value)
		{
			getVinContrast(port, out value, null, false);
		}
		
		public void getVinContrast(int port, out int value, Dictionary<string, string> context__)
		{
			getVinContrast(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinContrast overloads.
		/// </summary>
		private void getVinContrast(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinContrast");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinContrast(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port; setVinLocalBackupElapsed writes the same setting.
		/// </summary>
		public void getVinLocalBackupElapsed(int port, out int value)
		{
			getVinLocalBackupElapsed(port, out value, null, false);
		}
		
		public void getVinLocalBackupElapsed(int port, out int value, Dictionary<string, string> context__)
		{
			getVinLocalBackupElapsed(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinLocalBackupElapsed overloads; the int passes through
		/// uninterpreted.
		/// </summary>
		private void getVinLocalBackupElapsed(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinLocalBackupElapsed");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinLocalBackupElapsed(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port; setVinLocalBackupLocation writes the same setting.
		/// </summary>
		public void getVinLocalBackupLocation(int port, out int value)
		{
			getVinLocalBackupLocation(port, out value, null, false);
		}
		
		public void getVinLocalBackupLocation(int port, out int value, Dictionary<string, string> context__)
		{
			getVinLocalBackupLocation(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinLocalBackupLocation overloads.
		/// </summary>
		private void getVinLocalBackupLocation(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinLocalBackupLocation");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinLocalBackupLocation(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills vmode for port as a raw int; no enum is applied on this side.
		/// </summary>
		public void getVinMode(int port, out int vmode)
		{
			getVinMode(port, out vmode, null, false);
		}
		
		public void getVinMode(int port, out int vmode, Dictionary<string, string> context__)
		{
			getVinMode(port, out vmode, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinMode overloads; setVinMode writes the value.
		/// </summary>
		private void getVinMode(int port, out int vmode, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinMode");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinMode(port, out vmode, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Four out values from one request; the shorter overload uses the proxy's own context.
		/// </summary>
		public void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma)
		{
			getVinPictureQuality(port, out br, out contrast, out sat, out choma, null, false);
		}
		
		public void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Dictionary<string, string> context__)
		{
			getVinPictureQuality(port, out br, out contrast, out sat, out choma, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinPictureQuality overloads: br, contrast, sat and choma are all
		/// filled by the single delegate call. A failed final attempt reports none of them, since
		/// the exception leaves the method.
		/// </summary>
		private void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinPictureQuality");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // Argument order must match the delegate's signature: swapping sat and choma
				    // would still compile but hand each value back in the other's slot.
				    del__.getVinPictureQuality(port, out br, out contrast, out sat, out choma, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills flag, a YorN value, for port; setVinRedBlueSwapMode writes it.
		/// </summary>
		public void getVinRedBlueSwapMode(int port, out YorN flag)
		{
			getVinRedBlueSwapMode(port, out flag, null, false);
		}
		
		public void getVinRedBlueSwapMode(int port, out YorN flag, Dictionary<string, string> context__)
		{
			getVinRedBlueSwapMode(port, out flag, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinRedBlueSwapMode overloads.
		/// </summary>
		private void getVinRedBlueSwapMode(int port, out YorN flag, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinRedBlueSwapMode");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinRedBlueSwapMode(port, out flag, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port through the delegate's getVinSaturation; getVinPictureQuality also
		/// returns it as sat.
		/// </summary>
		public void getVinSaturation(int port, out int value)
		{
			getVinSaturation(port, out value, null, false);
		}
		
		public void getVinSaturation(int port, out int value, Dictionary<string, string> context__)
		{
			getVinSaturation(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinSaturation overloads.
		/// </summary>
		private void getVinSaturation(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinSaturation");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinSaturation(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills flag, a YorN value, for port; setVinSharpnessMode writes it.
		/// </summary>
		public void getVinSharpnessMode(int port, out YorN flag)
		{
			getVinSharpnessMode(port, out flag, null, false);
		}
		
		public void getVinSharpnessMode(int port, out YorN flag, Dictionary<string, string> context__)
		{
			getVinSharpnessMode(port, out flag, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinSharpnessMode overloads.
		/// </summary>
		private void getVinSharpnessMode(int port, out YorN flag, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinSharpnessMode");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinSharpnessMode(port, out flag, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Fills value for port; setVinSubtitleFontSize writes it.
		/// </summary>
		public void getVinSubtitleFontSize(int port, out int value)
		{
			getVinSubtitleFontSize(port, out value, null, false);
		}
		
		public void getVinSubtitleFontSize(int port, out int value, Dictionary<string, string> context__)
		{
			getVinSubtitleFontSize(port, out value, context__, true);
		}
		
		/// <summary>
		/// Worker for both getVinSubtitleFontSize overloads, the last of the get workers.
		/// </summary>
		private void getVinSubtitleFontSize(int port, out int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    checkTwowayOnly__("getVinSubtitleFontSize");
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.getVinSubtitleFontSize(port, out value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// First of the write operations; the shorter overload uses the proxy's own context.
		/// </summary>
		public void setAudioCfg(int port, AudioType Aswch)
		{
			setAudioCfg(port, Aswch, null, false);
		}
		
		public void setAudioCfg(int port, AudioType Aswch, Dictionary<string, string> context__)
		{
			setAudioCfg(port, Aswch, context__, true);
		}
		
		/// <summary>
		/// Worker for both setAudioCfg overloads. Unlike the get workers it never calls
		/// checkTwowayOnly__, so it also runs on a oneway or datagram proxy; there the call returns
		/// once the request is handed off, and no server-side error comes back.
		/// </summary>
		private void setAudioCfg(int port, AudioType Aswch, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    // Same delegate fetch and retry loop as the reads. Under the relaxed handler a
				    // retried write can reach the server twice with the same Aswch, so the write
				    // must give the same result when repeated.
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setAudioCfg(port, Aswch, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends ImgNum for port, using the proxy's own context.
		/// </summary>
		public void setBurninImgNum(int port, int ImgNum)
		{
			setBurninImgNum(port, ImgNum, null, false);
		}
		
		public void setBurninImgNum(int port, int ImgNum, Dictionary<string, string> context__)
		{
			setBurninImgNum(port, ImgNum, context__, true);
		}
		
		/// <summary>
		/// Worker for both setBurninImgNum overloads; ImgNum goes out unchecked, so any range rule
		/// is the server's to enforce.
		/// </summary>
		private void setBurninImgNum(int port, int ImgNum, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setBurninImgNum(port, ImgNum, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends BurninSubtitleCfg for port; getBurninSubtitleCfg reads it back.
		/// </summary>
		public void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg)
		{
			setBurninSubtitleCfg(port, BurninSubtitleCfg, null, false);
		}
		
		public void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Dictionary<string, string> context__)
		{
			setBurninSubtitleCfg(port, BurninSubtitleCfg, context__, true);
		}
		
		/// <summary>
		/// Worker for both setBurninSubtitleCfg overloads; the BurninParam is passed to the
		/// delegate unchanged for marshaling.
		/// </summary>
		private void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setBurninSubtitleCfg(port, BurninSubtitleCfg, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends BurninTimeCfg for port; getBurninTimeCfg reads it back.
		/// </summary>
		public void setBurninTimeCfg(int port, BurninParam BurninTimeCfg)
		{
			setBurninTimeCfg(port, BurninTimeCfg, null, false);
		}
		
		public void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Dictionary<string, string> context__)
		{
			setBurninTimeCfg(port, BurninTimeCfg, context__, true);
		}
		
		/// <summary>
		/// Worker for both setBurninTimeCfg overloads; its only difference from the subtitle writer
		/// is the delegate method called.
		/// </summary>
		private void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setBurninTimeCfg(port, BurninTimeCfg, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends the string Unicode for port; getBurninUnicode reads it back.
		/// </summary>
		public void setBurninUnicode(int port, string Unicode)
		{
			setBurninUnicode(port, Unicode, null, false);
		}
		
		public void setBurninUnicode(int port, string Unicode, Dictionary<string, string> context__)
		{
			setBurninUnicode(port, Unicode, context__, true);
		}
		
		/// <summary>
		/// Worker for both setBurninUnicode overloads; the string goes to the delegate as given.
		/// </summary>
		private void setBurninUnicode(int port, string Unicode, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setBurninUnicode(port, Unicode, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends LBflag, a YorN value, for port.
		/// </summary>
		public void setLocalBackupEnable(int port, YorN LBflag)
		{
			setLocalBackupEnable(port, LBflag, null, false);
		}
		
		public void setLocalBackupEnable(int port, YorN LBflag, Dictionary<string, string> context__)
		{
			setLocalBackupEnable(port, LBflag, context__, true);
		}
		
		/// <summary>
		/// Worker for both setLocalBackupEnable overloads; usable on oneway proxies because it
		/// returns nothing.
		/// </summary>
		private void setLocalBackupEnable(int port, YorN LBflag, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setLocalBackupEnable(port, LBflag, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends CamId for port; getPortCamId reads it back.
		/// </summary>
		public void setPortCamId(int port, int CamId)
		{
			setPortCamId(port, CamId, null, false);
		}
		
		public void setPortCamId(int port, int CamId, Dictionary<string, string> context__)
		{
			setPortCamId(port, CamId, context__, true);
		}
		
		/// <summary>
		/// Worker for both setPortCamId overloads.
		/// </summary>
		private void setPortCamId(int port, int CamId, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setPortCamId(port, CamId, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends swch, a YorN value, for port.
		/// </summary>
		public void setPortSwitch(int port, YorN swch)
		{
			setPortSwitch(port, swch, null, false);
		}
		
		public void setPortSwitch(int port, YorN swch, Dictionary<string, string> context__)
		{
			setPortSwitch(port, swch, context__, true);
		}
		
		/// <summary>
		/// Worker for both setPortSwitch overloads.
		/// </summary>
		private void setPortSwitch(int port, YorN swch, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setPortSwitch(port, swch, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends width for port; this class has no matching get for it.
		/// </summary>
		public void setSubtitlesWidth(int port, int width)
		{
			setSubtitlesWidth(port, width, null, false);
		}
		
		public void setSubtitlesWidth(int port, int width, Dictionary<string, string> context__)
		{
			setSubtitlesWidth(port, width, context__, true);
		}
		
		/// <summary>
		/// Worker for both setSubtitlesWidth overloads; width is passed on without checks.
		/// </summary>
		private void setSubtitlesWidth(int port, int width, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setSubtitlesWidth(port, width, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port through the delegate's setVinBrightness; setVinPictureQuality sets
		/// it together with the other three values.
		/// </summary>
		public void setVinBrightness(int port, int value)
		{
			setVinBrightness(port, value, null, false);
		}
		
		public void setVinBrightness(int port, int value, Dictionary<string, string> context__)
		{
			setVinBrightness(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinBrightness overloads.
		/// </summary>
		private void setVinBrightness(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinBrightness(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port through the delegate's setVinChoma.
		/// </summary>
		public void setVinChoma(int port, int value)
		{
			setVinChoma(port, value, null, false);
		}
		
		public void setVinChoma(int port, int value, Dictionary<string, string> context__)
		{
			setVinChoma(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinChoma overloads.
		/// </summary>
		private void setVinChoma(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinChoma(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port through the delegate's setVinContrast.
		/// </summary>
		public void setVinContrast(int port, int value)
		{
			setVinContrast(port, value, null, false);
		}
		
		public void setVinContrast(int port, int value, Dictionary<string, string> context__)
		{
			setVinContrast(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinContrast overloads.
		/// </summary>
		private void setVinContrast(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinContrast(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port; this class has no matching get for it.
		/// </summary>
		public void setVinLocalBackupAction(int port, int value)
		{
			setVinLocalBackupAction(port, value, null, false);
		}
		
		public void setVinLocalBackupAction(int port, int value, Dictionary<string, string> context__)
		{
			setVinLocalBackupAction(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinLocalBackupAction overloads; a relaxed retry may deliver the same
		/// value twice.
		/// </summary>
		private void setVinLocalBackupAction(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinLocalBackupAction(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port; getVinLocalBackupElapsed reads it back.
		/// </summary>
		public void setVinLocalBackupElapsed(int port, int value)
		{
			setVinLocalBackupElapsed(port, value, null, false);
		}
		
		public void setVinLocalBackupElapsed(int port, int value, Dictionary<string, string> context__)
		{
			setVinLocalBackupElapsed(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinLocalBackupElapsed overloads.
		/// </summary>
		private void setVinLocalBackupElapsed(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinLocalBackupElapsed(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port; getVinLocalBackupLocation reads it back.
		/// </summary>
		public void setVinLocalBackupLocation(int port, int value)
		{
			setVinLocalBackupLocation(port, value, null, false);
		}
		
		public void setVinLocalBackupLocation(int port, int value, Dictionary<string, string> context__)
		{
			setVinLocalBackupLocation(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinLocalBackupLocation overloads.
		/// </summary>
		private void setVinLocalBackupLocation(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinLocalBackupLocation(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends vmode for port as a raw int.
		/// </summary>
		public void setVinMode(int port, int vmode)
		{
			setVinMode(port, vmode, null, false);
		}
		
		public void setVinMode(int port, int vmode, Dictionary<string, string> context__)
		{
			setVinMode(port, vmode, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinMode overloads.
		/// </summary>
		private void setVinMode(int port, int vmode, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinMode(port, vmode, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends br, contrast, sat and choma for port in one request rather than four.
		/// </summary>
		public void setVinPictureQuality(int port, int br, int contrast, int sat, int choma)
		{
			setVinPictureQuality(port, br, contrast, sat, choma, null, false);
		}
		
		public void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Dictionary<string, string> context__)
		{
			setVinPictureQuality(port, br, contrast, sat, choma, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinPictureQuality overloads; all four values travel in a single
		/// request, so a retry resends the whole set together.
		/// </summary>
		private void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    // Argument order must match the delegate's signature; for example, passing
				    // (port, 50, 60, 70, 80) sends br 50, contrast 60, sat 70 and choma 80.
				    del__.setVinPictureQuality(port, br, contrast, sat, choma, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends flag, a YorN value, for port.
		/// </summary>
		public void setVinRedBlueSwapMode(int port, YorN flag)
		{
			setVinRedBlueSwapMode(port, flag, null, false);
		}
		
		public void setVinRedBlueSwapMode(int port, YorN flag, Dictionary<string, string> context__)
		{
			setVinRedBlueSwapMode(port, flag, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinRedBlueSwapMode overloads.
		/// </summary>
		private void setVinRedBlueSwapMode(int port, YorN flag, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinRedBlueSwapMode(port, flag, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port through the delegate's setVinSaturation.
		/// </summary>
		public void setVinSaturation(int port, int value)
		{
			setVinSaturation(port, value, null, false);
		}
		
		public void setVinSaturation(int port, int value, Dictionary<string, string> context__)
		{
			setVinSaturation(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinSaturation overloads.
		/// </summary>
		private void setVinSaturation(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinSaturation(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends flag, a YorN value, for port.
		/// </summary>
		public void setVinSharpnessMode(int port, YorN flag)
		{
			setVinSharpnessMode(port, flag, null, false);
		}
		
		public void setVinSharpnessMode(int port, YorN flag, Dictionary<string, string> context__)
		{
			setVinSharpnessMode(port, flag, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinSharpnessMode overloads.
		/// </summary>
		private void setVinSharpnessMode(int port, YorN flag, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinSharpnessMode(port, flag, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port; this class has no matching get for it.
		/// </summary>
		public void setVinStreamAction(int port, int value)
		{
			setVinStreamAction(port, value, null, false);
		}
		
		public void setVinStreamAction(int port, int value, Dictionary<string, string> context__)
		{
			setVinStreamAction(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinStreamAction overloads; as a write with no reply data, it may run
		/// on a oneway proxy.
		/// </summary>
		private void setVinStreamAction(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinStreamAction(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Sends value for port; getVinSubtitleFontSize reads it back.
		/// </summary>
		public void setVinSubtitleFontSize(int port, int value)
		{
			setVinSubtitleFontSize(port, value, null, false);
		}
		
		public void setVinSubtitleFontSize(int port, int value, Dictionary<string, string> context__)
		{
			setVinSubtitleFontSize(port, value, context__, true);
		}
		
		/// <summary>
		/// Worker for both setVinSubtitleFontSize overloads, the last of the write workers.
		/// </summary>
		private void setVinSubtitleFontSize(int port, int value, Dictionary<string, string> context__, bool explicitContext__)
		{
		                if(explicitContext__ && context__ == null)
		                {
		                    context__ = Ice.ObjectPrxHelperBase.emptyContext_;
				}
		        int cnt__ = 0;
		        while(true)
		        {
		            Ice.ObjectDel_ delBase__ = null;
		            try
		            {
				    delBase__ = getDelegate__(false);
				    portmanageDel_ del__ = (portmanageDel_)delBase__;
				    del__.setVinSubtitleFontSize(port, value, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
			    }
			    catch(LocalException ex__)
			    {
				    handleException__(delBase__, ex__, null, ref cnt__);
			    }
			}
		}
		
		/// <summary>
		/// Narrows b to this interface with a check: null gives null, a proxy already of this type
		/// comes back as is with no remote call, and otherwise ice_isA asks the target whether it
		/// implements the type id.
		/// </summary>
		public static portmanagePrx checkedCast(Ice.ObjectPrx b)
		{
		            if(b == null)
		            {
				return null;
			}
			// The as-cast succeeds for proxies built by this helper, which skips the round trip.
			portmanagePrx d = b as portmanagePrx;
			// ice_isA is a remote call, so connection failures and similar local exceptions
			// propagate from here; a false answer leaves d null and the caller gets null.
			if(d == null && b.ice_isA("::GARDENIA::portmanage"))
			{
				// A new helper is built instead of casting, because b is a proxy of another class
				// even though its target implements the interface.
				portmanagePrxHelper h = new portmanagePrxHelper();
				// copyFrom__ gives the helper the same target and settings as b, so it addresses
				// the same object under the typed interface.
				h.copyFrom__(b);
				d = h;
			}
			
			return d;
		}
		
		/// <summary>
		/// Same as the single-argument checkedCast, except that ctx is sent with the ice_isA
		/// request; ctx is not stored in the returned proxy.
		/// </summary>
		public static portmanagePrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
		{
		            if(b == null)
		            {
				return null;
			}
			portmanagePrx d = b as portmanagePrx;
			if(d == null && b.ice_isA("::GARDENIA::portmanage", ctx))
			{
				portmanagePrxHelper h = new portmanagePrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			
			return d;
		}
		
		/// <summary>
		/// Checks facet f of b's target. It always builds a fresh facet proxy and asks it remotely,
		/// with no as-cast shortcut, so every call costs a round trip.
		/// </summary>
		public static portmanagePrx checkedCast(Ice.ObjectPrx b, string f)
		{
		            if(b == null)
		            {
				return null;
			}
			// ice_facet yields a proxy for the named facet of the same object; b itself is not
			// modified.
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				// A true answer wraps the facet proxy, not b, so later calls go to facet f.
				if(bb.ice_isA("::GARDENIA::portmanage"))
				{
					portmanagePrxHelper h = new portmanagePrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException ex)
			{
			}
			// Reached when ice_isA answers false or the target reports that facet f does not
			// exist; both cases return null, while other exceptions propagate.
			return null;
		}
		
		/// <summary>
		/// Facet check as above, with ctx sent only on the ice_isA request.
		/// </summary>
		public static portmanagePrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
		{
		            if(b == null)
		            {
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				if(bb.ice_isA("::GARDENIA::portmanage", ctx))
				{
					portmanagePrxHelper h = new portmanagePrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException ex)
			{
			}
			return null;
		}
		
		/// <summary>
		/// No remote call is made: any non-null proxy is accepted and wrapped, so if its target
		/// does not implement the interface, errors appear only when an operation is invoked.
		/// </summary>
		public static portmanagePrx uncheckedCast(Ice.ObjectPrx b)
		{
		        if(b == null)
		        {
				return null;
			}
			portmanagePrx d = b as portmanagePrx;
			if(d == null)
			{
				portmanagePrxHelper h = new portmanagePrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			
			return d;
		}
		
		/// <summary>
		/// Wraps a proxy for facet f without checking it; unlike uncheckedCast(b), it always
		/// creates a new helper, even when b is already of this type.
		/// </summary>
		public static portmanagePrx uncheckedCast(Ice.ObjectPrx b, string f)
		{
		        if(b == null)
		        {
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			portmanagePrxHelper h = new portmanagePrxHelper();
			h.copyFrom__(bb);
			return h;
		}
		
		/// <summary>
		/// Factory the base class calls when it needs a delegate that marshals requests over a
		/// connection; it must produce a portmanageDel_, or the casts in every worker fail.
		/// </summary>
		protected override Ice.ObjectDelM_ createDelegateM__()
		{
			return new portmanageDelM_();
		}
		
		/// <summary>
		/// Factory for the direct delegate the base class uses when it dispatches in-process to a
		/// collocated servant; the same portmanageDel_ requirement applies.
		/// </summary>
		protected override Ice.ObjectDelD_ createDelegateD__()
		{
			return new portmanageDelD_();
		}
		
		/// <summary>
		/// Writes v__ into the stream as a plain proxy; the interface type is not encoded, so the
		/// reader relies on read__ to rebuild it.
		/// </summary>
		public static void write__(IceInternal.BasicStream os__, portmanagePrx v__)
		{
			os__.writeProxy(v__);
		}
		
		/// <summary>
		/// Reads a proxy from the stream and wraps it in this helper without contacting the target.
		/// </summary>
		public static portmanagePrx read__(IceInternal.BasicStream is__)
		{
			Ice.ObjectPrx proxy = is__.readProxy();
			// A null proxy in the stream comes back as null rather than as an empty helper.
			if(proxy != null)
			{
				portmanagePrxHelper result = new portmanagePrxHelper();
				result.copyFrom__(proxy);
				return result;
			}
			return null;
		}
	}
}
