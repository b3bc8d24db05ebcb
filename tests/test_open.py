"""The page opens with the lists from the database; the student filters narrow each other."""
import os
import re
import time

import requests

from conftest import TOP, Browser, db

TREE = ['ScriptManager1', 'id11', 'rdbtnstudent', 'rdbtnstaff',
        'chksmsgroup', 'udtsmsgroup', 'Txtdate', 'studentpanel', 'tbbat', 'Chkbat', 'tbdeg', 'Chkdeg', 'txtbranch',
        'chklstbranch', 'txtsection', 'chklstsection', 'txtregion', 'chklsregion', 'btngo', 'TextBox1',
        'txtstafftype', 'Chkboxstafftype', 'pnefilter', 'Chkyear',
        'chklsconsem', 'chklstcursem', 'divrankfilter', 'rbl_rankfilter', 'txtrankfrom', 'ddltype',
        'ddlstatus', 'ddlbank', 'divrankfilter1', 'chk_SMS', 'chk_Mail', 'Panel2', 'lblmsgcredit', 'lblmsgused',
        'UpdatePanel8', 'ddlpurpose', 'btnaddtemplate', 'btndeletetemplate', 'txtexcelname', 'lblnorec',
        'FpSpread2', 'btnsend', 'function checkbox(chbx)']


def test_open_shows_student_mode_and_the_lists(browser):
    f = browser.form
    assert browser.name('rdbtnstudent') in f.fields and browser.name('rdbtnstaff') not in f.fields
    assert f.options[browser.name('ddltype')] == ['0', '1', '2', '3'] and f.fields[browser.name('ddltype')] == '1'
    assert browser.items('Chkdeg') == ['B.Sc', 'B.Com', 'M.Sc']
    assert browser.items('Chkbat') == ['2025', '2024', '2023', '2022'] == browser.ticked('Chkbat')
    assert browser.items('chklstbranch') == ['Commerce', 'Computer Science', 'Mathematics']
    assert browser.items('chklstsection') == ['A', 'B']
    assert browser.items('chklsregion') == ['Christian', 'Hindu', 'Muslim']
    assert f.options[browser.name('ddlpurpose')][:3] == ['0', '2', '1']
    assert 'SMS Credit Available : ' in browser.html and 'SMS Credit Used : ' in browser.html
    for ident in TREE:
        assert ident in browser.html, ident


def test_open_lists_only_the_signed_in_college(site):
    other = Browser(site, collegecode='14')
    assert other.items('Chkdeg') == ['B.E'] and other.items('Chkbat') == ['2025']
    assert other.items('chklstbranch') == ['Mechanical'] and other.items('chklstsection') == ['A']
    db("delete from collinfo where college_code='14'")   # the hidden college list lacks it
    try:
        other = Browser(site, collegecode='14').tick('chklstbranch', 'Mechanical')
    finally:
        db("insert into collinfo values ('14', 'Sample College of Engineering')")
    assert other.items('Chkdeg') == other.ticked('Chkdeg') == ['B.E']


def test_a_degree_lists_the_batches_of_students_still_studying(browser):
    db("insert into registration values ('Z1', '21CO01', 'Zara', 2021, '103', '13', 'A', 'Hindu', '9', 'z@x', 7, 9, 0, 0, 0, 'OK', null)")
    try:
        browser.tick('Chkdeg', 'M.Sc')                   # a B.Com student with no leave date is not M.Sc's
    finally:
        db("delete from registration where App_No='Z1'")
    assert browser.items('Chkbat') == ['2023']
    assert browser.form.fields[browser.name('tbdeg')] == 'M.Sc'
    browser.tick('Chkdeg', 'B.Com')
    assert browser.items('Chkbat') == ['2024']          # several degrees: the first course with batches (B.Com)


def test_a_branch_ticks_its_degrees(browser):
    browser.tick('chklstbranch', 'Mathematics')
    assert browser.ticked('Chkdeg') == ['B.Sc']
    assert browser.items('Chkbat') == ['2025', '2024', '2023']   # 2022 has left
    browser.tick('chklstbranch', 'Mathematics', False).tick('chklstbranch', 'Commerce')
    assert browser.ticked('Chkdeg') == ['B.Com']
    browser.tick('chklstbranch', 'Computer Science')            # B.Sc and M.Sc both have it
    assert browser.ticked('Chkdeg') == ['B.Sc', 'B.Com', 'M.Sc']


def test_a_degree_lists_its_batches_in_any_culture(site):
    config = os.path.join(TOP, 'site', 'web.config')
    text = open(config).read()

    def restart(culture):
        signed_in = Browser(site)
        with open(config, 'w') as f:
            f.write(re.sub(r'culture="[^"]*" uiCulture="[^"]*"', 'culture="%s" uiCulture="%s"' % (culture, culture), text))
        for _ in range(120):                                # the restarted application has lost the session
            try:
                if 'NullReferenceException' in signed_in.http.get(signed_in.url, timeout=60).text:
                    return Browser(site)
            except requests.RequestException:
                pass
            time.sleep(0.5)
        raise AssertionError('the site did not restart')
    try:
        assert restart('fr-FR').tick('Chkdeg', 'M.Sc').items('Chkbat') == ['2023']
    finally:
        restart('en-AU')


def test_select_all_boxes(browser):
    browser.check('chksection')
    assert browser.ticked('chklstsection') == ['A', 'B'] and browser.form.fields[browser.name('txtsection')] == 'A,B'
    browser.tick('chklsregion', 'Hindu')
    assert browser.form.fields[browser.name('txtregion')] == 'Hindu' and browser.name('chkregion') not in browser.form.fields
    browser.check('Chkdegsel')
    assert browser.ticked('Chkdeg') == ['B.Sc', 'B.Com', 'M.Sc']
    browser.check('Chkdegsel', False)
    assert browser.ticked('Chkdeg') == [] and browser.items('Chkbat') == []


def test_type_delete_shows_the_voice_area_and_current_hides_it(browser):
    browser.select('ddltype', '2')
    assert 'panelvoice' in browser.html and 'btndelete' in browser.html and 'ddlstatus' not in browser.html
    browser.select('ddltype', '1')
    assert 'panelvoice' not in browser.html and 'ddlstatus' in browser.html


def test_a_failing_statement_reaches_the_page_as_sqlexception(site):
    db('alter table smscredit rename to smscredit_away')
    try:
        text = requests.get(site + '/login.aspx', params={'collegecode': '13'}).text
        assert 'SqlException' in text and 'no such table: smscredit' in text
    finally:
        db('alter table smscredit_away rename to smscredit')
