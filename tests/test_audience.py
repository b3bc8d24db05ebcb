"""Jobs 3 to 7 and 13: the audience list for students, staff, groups, ranks, semesters; student details."""


def names(browser):
    return [row[2] for row in browser.rows('FpSpread2')]


def students(browser, degree, batches=None):
    browser.tick('Chkdeg', degree)
    for batch in batches or browser.items('Chkbat'):
        browser.tick('Chkbat', batch)
    return browser


def test_go_lists_the_matching_students(browser):
    students(browser, 'B.Sc', ['2025']).click('btngo')
    assert names(browser) == ['Anitha R', 'Bala K', 'Chitra S']
    assert browser.rows('FpSpread2')[0][1:] == ['25CS01', 'Anitha R', '9000000001', 'anitha@example.org']
    assert 'type="checkbox"' in browser.html.split('FpSpread2', 1)[1]
    browser.tick('chklstsection', 'B').click('btngo')
    assert names(browser) == ['Bala K']


def test_go_without_a_choice_or_a_match(browser):
    browser.check('Chkbatsel', False).click('btngo')
    assert 'Please select the batch and degree' in browser.html and not browser.rows('FpSpread2')
    students(browser, 'B.Com').tick('chklsregion', 'Muslim').click('btngo')
    assert 'No Records Found' in browser.html and not browser.rows('FpSpread2')


def test_admitted_students_only(browser):
    students(browser, 'B.Sc').select('ddlbank', '1').click('btngo')
    assert names(browser) == ['Anitha R', 'Bala K']


def test_staff_lists_departments_types_designations_and_staff(browser):
    browser.check('rdbtnstaff')
    assert browser.name('rdbtnstudent') not in browser.form.fields
    assert browser.items('CheckBoxList1') == ['Administration', 'Computer Science', 'Mathematics']
    assert browser.items('chklststafftype') == ['Non Teaching', 'Teaching']
    assert browser.items('chklstdesignation') == ['Assistant Professor', 'Clerk', 'Professor']
    browser.click('Button2')
    assert names(browser) == ['Dr. Kumar', 'Mr. Mani', 'Ms. Lakshmi']
    browser.tick('CheckBoxList1', 'Administration', False).tick('chklstdesignation', 'Professor').click('Button2')
    assert names(browser) == ['Dr. Kumar']
    browser.check('CheckBox1').check('CheckBox1', False).click('Button2')
    assert 'Please select the department' in browser.html


def test_group_lists_its_members(browser):
    browser.check('chksmsgroup')
    assert browser.form.options[browser.name('ddlsmsgroup')] == ['2', '1']
    browser.post(fields={browser.name('ddlsmsgroup'): '1'}, button='Button2')
    assert names(browser) == ['Parent One', 'Parent Two']


def test_rank_narrows_the_list(browser):
    students(browser, 'B.Sc').post(fields={browser.name('txtrankfrom'): '2', browser.name('txtrankto'): '4'}, button='btngo')
    assert names(browser) == ['Dinesh M', 'Bala K', 'Chitra S']
    browser.post(browser.name('rbl_rankfilter'), fields={browser.name('rbl_rankfilter'): '1'})
    assert browser.items('chklsrank')[:3] == ['1', '2', '3']
    browser.tick('chklsrank', '1').tick('chklsrank', '4').click('btngo')
    assert names(browser) == ['Dinesh M', 'Anitha R']


def test_year_and_semester_lists(browser):
    browser.tick('Chkyear', '2')
    assert browser.items('chklstsem') == ['3', '4']
    browser.check('Chkyearsel')
    assert browser.ticked('Chkyear') == ['1', '2', '3', '4'] and len(browser.items('chklstsem')) == 8
    browser.check('Chksemsel')
    assert browser.ticked('chklstcursem') == browser.items('chklstcursem') == ['1', '3', '5', '7']
    students(browser, 'B.Sc').check('Chksemsel', False).tick('chklstcursem', '3').click('btngo')
    assert names(browser) == ['Dinesh M']


def test_a_click_on_a_student_shows_the_details_and_close_hides_them(browser):
    students(browser, 'M.Sc').click('btngo')
    browser.spread('FpSpread2', 'CellClick,0,2')
    assert 'popstud' in browser.html and 'Farah N' in browser.html and 'Computer Science' in browser.html
    browser.post(fields={browser.name('imgcolumn') + '.x': '1', browser.name('imgcolumn') + '.y': '1'})
    assert 'popstud' not in browser.html
