"""Templates, sending, history, voice files and delete (Excel export: test_browser)."""
import email
import glob
import json
import os

from conftest import MAIL, TOP, db


def test_templates_by_purpose(browser):
    browser.click('btnaddtemplate')
    assert 'templatepanel' in browser.html
    browser.click('btnplus').post(fields={browser.name('txtpurposecaption'): 'Sports Day'}, button='btnpurposeadd')
    purpose = str(db("select purpose_id from smspurpose where purpose='Sports Day'")[0][0])
    assert browser.form.fields[browser.name('ddlpurposemsg')] == purpose
    for text in ('Sports day is on Friday.', 'Bring your kit.'):
        browser.post(fields={browser.name('txtpurposemsg'): text}, button='btnsave')
        assert 'Saved successfully' in browser.html
    browser.click('btnexit').select('ddlpurpose', purpose)
    assert [r[0] for r in browser.rows('fpMsg')] == ['Sports day is on Friday.', 'Bring your kit.']
    browser.spread('fpMsg', 'Button,1,1')
    assert browser.form.fields[browser.name('txtmessage')].strip() == 'Bring your kit.'
    browser.click('btndeletetemplate')
    assert [r[0] for r in browser.rows('fpMsg')] == ['Sports day is on Friday.']
    browser.click('btnaddtemplate').post(fields={browser.name('ddlpurposemsg'): purpose}, button='btnminus')
    assert db("select count(*) from smstemplate where purpose_id=?", purpose) == [(0,)]
    assert 'Sports Day' not in browser.html


def test_templates_refuse_empty_text(browser):
    browser.click('btnaddtemplate').post(fields={browser.name('ddlpurposemsg'): '1'}, button='btnsave')
    assert 'Please enter the template' in browser.html
    browser.click('btnplus').click('btnpurposeadd')
    assert 'Please enter the purpose' in browser.html
    assert db("select count(*) from smstemplate where template=''") == [(0,)]


def sms():
    path = os.path.join(TOP, 'run', 'sms.jsonl')
    return [json.loads(line) for line in open(path)] if os.path.exists(path) else []


def listed(browser, degree='B.Sc', batch='2025'):
    browser.tick('Chkdeg', degree).tick('Chkbat', batch).click('btngo')
    return browser


def test_send_sms_and_mail_to_the_ticked_students(browser, tmp_path):
    before, mails, used = len(sms()), set(glob.glob(MAIL + '/*.eml')), db("select used_credit from smscredit where college_code='13'")[0][0]
    listed(browser)
    spread = browser.name_of_spread('FpSpread2')
    ticks = {spread + '$r0c0': 'on', spread + '$r2c0': 'on', browser.name('txtmessage'): 'Holiday tomorrow',
             browser.name('txtsub'): 'Holiday', browser.name('txtbody'): 'The college is closed tomorrow.'}
    browser.post(fields=ticks, button='btnsend', files={browser.name('FileUpload2'): ('notice.txt', b'closed')})
    assert 'SMS sent : 2, E-Mail sent : 2' in browser.html and 'imgAlert' in browser.html
    new = sms()[before:]
    assert [(m['mobile'], m['message']) for m in new] == [('9000000001', 'Holiday tomorrow'), ('9000000003', 'Holiday tomorrow')]
    sent = [email.message_from_binary_file(open(p, 'rb')) for p in sorted(set(glob.glob(MAIL + '/*.eml')) - mails)]
    assert sorted(m['To'] for m in sent) == ['anitha@example.org', 'chitra@example.org']
    assert all(m['Subject'] == 'Holiday' and 'notice.txt' in m.as_string() for m in sent)
    assert db("select used_credit from smscredit where college_code='13'")[0][0] == used + 2
    assert 'SMS Credit Used : %d' % (used + 2) in browser.html
    assert db("select count(*) from smsdeliverytrack where message='Holiday tomorrow' and status='Send'") == [(2,)]
    browser.click('btn_alertclose')
    assert 'imgAlert' not in browser.html


def test_send_with_nothing_ticked_or_no_message(browser):
    before = len(sms())
    listed(browser).click('btnsend')
    assert 'Please select the recipients' in browser.html
    spread = browser.name_of_spread('FpSpread2')
    browser.post(fields={spread + '$r0c0': 'on'}, unset=[browser.name('chk_Mail')], button='btnsend')
    assert 'Please enter the message' in browser.html and len(sms()) == before


def test_send_refuses_sms_without_credit(browser):
    db("update smscredit set used_credit=total_credit where college_code='13'")
    try:
        listed(browser)
        spread = browser.name_of_spread('FpSpread2')
        browser.post(fields={spread + '$r1c0': 'on', browser.name('txtmessage'): 'No credit'},
                     unset=[browser.name('chk_Mail')], button='btnsend')
        assert 'SMS sent : 0' in browser.html
        assert db("select status from smsdeliverytrack where message='No credit'") == [('Not Send',)]
    finally:
        db("update smscredit set used_credit=0 where college_code='13'")


def test_history_lists_and_updates_recorded_messages(browser):
    db("insert into smsdeliverytrack (college_code,roll_no,name,mobile,message,status,sent_date,type) values "
       "('13','25CS02','Bala K','9000000002','Old notice','Send','2026-01-05 10:00:00','Student')")
    browser.select('ddltype', '3').select('ddlstatus', 'Send')
    listed(browser)
    rows = browser.rows('FpSpread1')
    assert ['25CS02', 'Bala K', '9000000002', '', 'Old notice', 'Send'] in [r[:6] for r in rows]
    row = [r[:6] for r in rows].index(['25CS02', 'Bala K', '9000000002', '', 'Old notice', 'Send'])
    spread = browser.name_of_spread('FpSpread1')
    browser.spread('FpSpread1', 'Update', fields={'%s$r%dc4' % (spread, row): 'Old notice (edited)'})
    assert db("select count(*) from smsdeliverytrack where message='Old notice (edited)'") == [(1,)]
    browser.select('ddltype', '1').click('btngo')
    assert 'Old notice' not in browser.html                      # Current: today's messages only


def test_voice_files_upload_update_and_delete(browser):
    browser.select('ddltype', '2')
    browser.click('btnupload')
    assert 'Please choose the voice file' in browser.html
    browser.post(button='btnupload', files={browser.name('FileUpload1'): ('welcome.wav', b'RIFF....WAVE')})
    rows = browser.rows('Fpspreadvoice')
    assert rows[-1][1] == 'welcome.wav'
    row = len(rows) - 1
    path = db("select file_path from voicefile where file_name='welcome.wav'")[0][0]
    assert open(path, 'rb').read() == b'RIFF....WAVE'
    spread = browser.name_of_spread('Fpspreadvoice')
    browser.spread('Fpspreadvoice', 'Update', fields={'%s$r%dc2' % (spread, row): 'Morning greeting'})
    assert db("select description from voicefile where file_name='welcome.wav'") == [('Morning greeting',)]
    browser.click('btndelete')
    assert 'Please select the voice file to delete' in browser.html
    browser.post(fields={'%s$r%dc0' % (spread, row): 'on'}, button='btndelete')
    assert not os.path.exists(path) and db("select count(*) from voicefile where file_name='welcome.wav'") == [(0,)]
