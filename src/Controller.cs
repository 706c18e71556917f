public partial class garlic
{
    /// <summary>
    /// ボタン番号。BTN_* と同じ順番なので ControllerFlag_* = 1 &lt;&lt; ボタン番号
    /// </summary>
    public enum ControllerBtnTypeNo
    {
        ControllerBtnTypeNo_LEFT = BTN_LEFT,
        ControllerBtnTypeNo_RIGHT = BTN_RIGHT,
        ControllerBtnTypeNo_CW = BTN_CW,
        ControllerBtnTypeNo_CCW = BTN_CCW,
        ControllerBtnTypeNo_SOFT = BTN_SOFT,
        ControllerBtnTypeNo_HARD = BTN_HARD,
        ControllerBtnTypeNo_HOLD = BTN_HOLD,
        ControllerBtnTypeNo_MAX = BTN_COUNT,
    }

    /// <summary>
    /// 押されているボタンから、そのフレームに働くボタンを決める。押した瞬間に 1 回働き、
    /// 押し続けると PlayerSetting のディレイの後インターバルごとに働く（ディレイ 0 は押すたびに 1 回）
    /// </summary>
    public class Controller
    {
        protected GamePlay gamePlay_;
        protected int buttonFlags_;                                 // 押されているボタン（ControllerFlag_*）
        protected int[] heldTime_ = new int[BTN_COUNT];             // 押されている時間 -1 = 離されている
        protected int[] activatedCnt_ = new int[BTN_COUNT];         // このフレームに働いた回数

        public Controller(GamePlay gamePlay)
        {
            gamePlay_ = gamePlay;
            RestAllData();
        }

        public void SetButtonFlags(int flags)
        {
            buttonFlags_ = flags;
        }

        public void RestAllData()
        {
            for (int i = 0; i < BTN_COUNT; i++)
            {
                heldTime_[i] = -1;
                activatedCnt_[i] = 0;
            }
        }

        void GetRepeat(int btn, out int delay, out int interval)
        {
            PlayerSetting setting = gamePlay_.GetPlayerSetting();
            switch (btn)
            {
                case BTN_LEFT:
                case BTN_RIGHT: delay = setting.MoveDelay; interval = setting.MoveInterval; break;
                case BTN_SOFT: delay = setting.SoftDropDelay; interval = setting.SoftDropInterval; break;
                case BTN_CW:
                case BTN_CCW: delay = setting.RotateDelay; interval = setting.RotateInterval; break;
                case BTN_HARD: delay = setting.HardDropDelay; interval = setting.HardDropInterval; break;
                default: delay = 0; interval = 0; break;
            }
        }

        public void Run(int msec)
        {
            for (int i = 0; i < BTN_COUNT; i++)
            {
                activatedCnt_[i] = 0;
                if ((buttonFlags_ & (1 << i)) == 0)
                {
                    heldTime_[i] = -1;
                    continue;
                }
                if (heldTime_[i] < 0)
                {
                    heldTime_[i] = 0;
                    activatedCnt_[i] = 1;
                    continue;
                }

                int delay, interval;
                GetRepeat(i, out delay, out interval);
                int before = heldTime_[i];
                heldTime_[i] += msec;
                if (delay > 0)
                {
                    activatedCnt_[i] = RepeatCount(heldTime_[i], delay, interval) - RepeatCount(before, delay, interval);
                }
            }
        }

        // 押してから time の間に、ディレイの後インターバルの区切りをいくつ越えたか
        static int RepeatCount(int time, int delay, int interval)
        {
            return time < delay ? 0 : (time - delay) / interval + 1;
        }

        public bool IsBtnActivated(int btn)
        {
            return activatedCnt_[btn] > 0;
        }

        public int GetBtnActivatedCnt(int btn)
        {
            return activatedCnt_[btn];
        }

        // リプレイ用：このフレームのボタンの状態を文字列に
        public string GetButtonStateText(int btn)
        {
            return activatedCnt_[btn].ToString();
        }

        public void SetButtonStateFromText(int btn, string strState)
        {
            activatedCnt_[btn] = int.Parse(strState);
        }
    }
}
