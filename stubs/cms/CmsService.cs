// The operations the CMS replacement answers, one method per operation of IMobileCMSService.
using MobileCMSServiceReference;

namespace Velrivel.Cms
{
    public class CmsService
    {
        readonly CmsData _data;

        public CmsService(CmsData data)
        {
            _data = data;
        }

        public GetAppConfigResult GetAppConfig(GetAppConfigRequest request)
        {
            return new GetAppConfigResult { Config = _data.LoadApp(request.AppId) };
        }

        public RegisterPushResult RegisterPush(RegisterPushRequest request)
        {
            _data.Keep("RegisterPush", request);
            return new RegisterPushResult();
        }
    }
}
